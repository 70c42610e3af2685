/*
 * Declares the read contract for TinySprawa and TinySprawaExtended arrays, chosen by a date range
 * with an ETypSprawy, by integer ids, by SygnaturaSprawy values, by a pair of years, or with no
 * filter. Each query has a synchronous form and a Task-returning Async twin with the same
 * parameters. The year-range filter exists only for TinySprawa, not for TinySprawaExtended. A
 * separate group selects TinySprawa by integer kodyKosztu with an optional limit.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbTinySprawaManager
    {
        TinySprawa[] GetTinySprawy(System.DateTime dataFROM, System.DateTime dataTO, ETypSprawy typSprawy);

        /// <summary>
        /// The ids and sygnatury overloads differ only by element type, so a bare null argument
        /// fails to compile as ambiguous; callers must cast it or pass a typed empty sequence.
        /// </summary>
        TinySprawa[] GetTinySprawy(System.Collections.Generic.IEnumerable<int> ids);

        TinySprawa[] GetTinySprawy(System.Collections.Generic.IEnumerable<SygnaturaSprawy> sygnatury);

        TinySprawa[] GetTinySprawy(int yearFromSygnatura_FROM, int yearFromSygnatura_TO);

        Task<TinySprawa[]> GetTinySprawyAsync(System.DateTime dataFROM, System.DateTime dataTO, ETypSprawy typSprawy);

        Task<TinySprawa[]> GetTinySprawyAsync(System.Collections.Generic.IEnumerable<int> ids);

        Task<TinySprawa[]> GetTinySprawyAsync(System.Collections.Generic.IEnumerable<SygnaturaSprawy> sygnatury);

        Task<TinySprawa[]> GetTinySprawyAsync(int yearFromSygnatura_FROM, int yearFromSygnatura_TO);

        TinySprawaExtended[] GetTinySprawyExtended(System.DateTime dataFROM, System.DateTime dataTO, ETypSprawy typSprawy);

        TinySprawaExtended[] GetTinySprawyExtended(System.Collections.Generic.IEnumerable<int> ids);

        TinySprawaExtended[] GetTinySprawyExtended(System.Collections.Generic.IEnumerable<SygnaturaSprawy> sygnatury);

        Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(System.DateTime dataFROM, System.DateTime dataTO, ETypSprawy typSprawy);

        Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(System.Collections.Generic.IEnumerable<int> ids);

        Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(System.Collections.Generic.IEnumerable<SygnaturaSprawy> sygnatury);

        /// <summary>
        /// The limit default of 0 is compiled into each caller, and a call made through this
        /// interface takes this default whatever default an implementing class declares.
        /// </summary>
        TinySprawa[] GetSprawyByNaliczoneKoszty(System.Collections.Generic.IEnumerable<int> kodyKosztu, int limit = 0);

        TinySprawa[] GetSprawyBySplaconeKoszty(System.Collections.Generic.IEnumerable<int> kodyKosztu, int limit = 0);

        Task<TinySprawa[]> GetSprawyByNaliczoneKosztyAsync(System.Collections.Generic.IEnumerable<int> kodyKosztu, int limit = 0);

        Task<TinySprawa[]> GetSprawyBySplaconeKosztyAsync(System.Collections.Generic.IEnumerable<int> kodyKosztu, int limit = 0);

        TinySprawa[] GetAllTinySprawy();

        TinySprawaExtended[] GetAllTinySprawyExtended();

        Task<TinySprawa[]> GetAllTinySprawyAsync();

        Task<TinySprawaExtended[]> GetAllTinySprawyExtendedAsync();
    }
}
