/*
 * Loads lightweight case records (TinySprawa) from the KSQL database by date range, id list,
 * signature list, signature year range, accrued or repaid cost codes, or with no filter at all.
 * Most lookups build a filter expression with SprawaFilters and hand it to GetSprawyBasicData,
 * which opens its own context, selects only the needed columns and rebuilds each signature.
 * Cost-code lookups first ask the engine for case ids and then reload those cases by id. Each
 * async variant simply runs its synchronous counterpart on the thread pool.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;
using Ixnoria.TheOverlord.DAL.KSQL.Conversion;
using Ixnoria.TheOverlord.DAL.KSQL.Filters;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers;

internal partial class KSQLDbTinySprawaManager : IDbTinySprawaManager
{
    readonly SprawaFilters _filters;
    /// <summary>
    /// Resolves cost codes into case ids, which are then loaded like any other id list.
    /// </summary>
    private readonly KSQLDbTinySprawaManagerEngine _engine;

    public KSQLDbTinySprawaManager()
    {
        _filters = new SprawaFilters();
        _engine = new KSQLDbTinySprawaManagerEngine();
    }

    public TinySprawa[] GetSprawyByNaliczoneKoszty(IEnumerable<int> kodyKosztu, int limit = 0)
    {
        // The limit is passed to the engine unchanged; the zero default is interpreted there, not
        // here.
        var r = _engine.GetIdSprawByNaliczoneKoszty(kodyKosztu, limit);
        // The engine's result goes through the id-list overload, so a second query loads the case
        // data for those ids.
        var final = GetTinySprawy(r);

        return final;
    }

    public async Task<TinySprawa[]> GetSprawyByNaliczoneKosztyAsync(IEnumerable<int> kodyKosztu, int limit = 0)
    {
        // Task.Run moves the blocking database work off the caller's thread; there is no
        // cancellation token.
        var r = await Task.Run(() => GetSprawyByNaliczoneKoszty(kodyKosztu, limit));

        return r;
    }

    public TinySprawa[] GetSprawyBySplaconeKoszty(IEnumerable<int> kodyKosztu, int limit = 0)
    {
        var r = _engine.GetIdSprawBySplaconeKoszty(kodyKosztu, limit);
        var final = GetTinySprawy(r);

        return final;
    }

    public async Task<TinySprawa[]> GetSprawyBySplaconeKosztyAsync(IEnumerable<int> kodyKosztu, int limit = 0)
    {
        var r = await Task.Run(() => GetSprawyBySplaconeKoszty(kodyKosztu, limit));

        return r;
    }

    public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(System.DateTime dataFROM, System.DateTime dataTO, ETypSprawy typSprawy)
    {
        var r = await Task.Run(() => GetTinySprawyExtended(dataFROM, dataTO, typSprawy));

        return r;
    }

    public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(IEnumerable<int> ids)
    {
        var r = await Task.Run(() => GetTinySprawyExtended(ids));

        return r;
    }

    public async Task<TinySprawaExtended[]> GetTinySprawyExtendedAsync(IEnumerable<SygnaturaSprawy> sygnatury)
    {
        var r = await Task.Run(() => GetTinySprawyExtended(sygnatury));

        return r;
    }

    public TinySprawa[] GetTinySprawy(System.DateTime dataOD, System.DateTime dataDO, ETypSprawy typSprawy)
    {
        // The shared enum is converted to the KSQL case-type value, because the filter compares it
        // against the stored column.
        var t = KSQLCommonEnumConverters.GetTypSprawy(typSprawy);
        var filter = _filters.GetPrzedzialCzasuFilter(dataOD, dataDO, t);

        var final = GetSprawyBasicData(filter);

        return final;
    }

    public async Task<TinySprawa[]> GetTinySprawyAsync(System.DateTime dataFROM, System.DateTime dataTO, ETypSprawy typSprawy)
    {
        var r = await Task.Run(() => GetTinySprawy(dataFROM, dataTO, typSprawy));

        return r;
    }

    public TinySprawa[] GetTinySprawy(IEnumerable<int> ids)
    {
        // The ids are copied to an array once, so the filter gets a fixed set even if the input is
        // a lazy sequence.
        var filter = _filters.GetIdSprawyFilter(ids.ToArray());

        var final = GetSprawyBasicData(filter);

        return final;
    }

    public async Task<TinySprawa[]> GetTinySprawyAsync(IEnumerable<int> ids)
    {
        var r = await Task.Run(() => GetTinySprawy(ids));

        return r;
    }

    public TinySprawa[] GetTinySprawy(IEnumerable<SygnaturaSprawy> sygnatury)
    {
        // A fresh context is created for each call and disposed when the method returns.
        using var db = ContextFactory.CreateContext<KSQLContext>(true);

        var n = new List<Sprawa>();
        // One query runs per signature, so repeated signatures in the input produce repeated
        // records in the result.
        foreach (var x in sygnatury)
        {
            var nrSprawy = x.NumerSprawy;
            var rokSprawy = x.RokSprawy;
            var typSprawy = KSQLCommonEnumConverters.GetTypSprawy(x.TypSprawy);
            var postfix = x.Postfix;
            // A null or whitespace postfix means a case without a letter. For example, a postfix
            // of "  " matches rows whose Litera is "" or null, not "  ".
            var bez_postfixu = string.IsNullOrWhiteSpace(postfix);

            var r = !bez_postfixu
                ? db.Sprawa.Where(y => y.NrSprawy == nrSprawy && y.RokSprawy == rokSprawy && y.TypSprawy == typSprawy && y.Litera == postfix)
                : db.Sprawa.Where(y => y.NrSprawy == nrSprawy && y.RokSprawy == rokSprawy && y.TypSprawy == typSprawy && (y.Litera == "" || y.Litera == null));

            // Each query is materialized inside the loop, while the context is still open.
            var a = r.ToArray();
            n.AddRange(a);
        }

        // Mapping happens in memory after all rows are loaded and yields the same shape as
        // GetSprawyBasicData.
        var final = n.Select(x => new TinySprawa()
        {
            Sygnatura = SygnaturaSprawy.Create(KSQLCommonEnumConverters.GetTypSprawy(x.TypSprawy), x.NrSprawy, x.RokSprawy, x.Litera),
            DataWniosku_aka_DataWplywu = x.DataWplywu,
            DataZakonczenia = x.DataZakonczenia,
            ID = x.ID
        }).ToArray();

        return final;
    }

    public async Task<TinySprawa[]> GetTinySprawyAsync(IEnumerable<SygnaturaSprawy> sygnatury)
    {
        var r = await Task.Run(() => GetTinySprawy(sygnatury));

        return r;
    }

    public TinySprawa[] GetTinySprawy(int yearFromSygnatura_FROM, int yearFromSygnatura_TO)
    {
        // This filters on the year stored in the signature, not on the filing or closing dates.
        var filter = _filters.GetPrzedzialCzasuBySyganturaRok(yearFromSygnatura_FROM, yearFromSygnatura_TO);

        var final = GetSprawyBasicData(filter);

        return final;
    }

    public async Task<TinySprawa[]> GetTinySprawyAsync(int yearFromSygnatura_FROM, int yearFromSygnatura_TO)
    {
        var r = await Task.Run(() => GetTinySprawy(yearFromSygnatura_FROM, yearFromSygnatura_TO));

        return r;
    }

    public TinySprawa[] GetAllTinySprawy()
    {
        // A null filter makes GetSprawyBasicData read the whole case table.
        var final = GetSprawyBasicData(null);

        return final;
    }

    public async Task<TinySprawa[]> GetAllTinySprawyAsync()
    {
        var r = await Task.Run(() => GetAllTinySprawy());

        return r;
    }

    public async Task<TinySprawaExtended[]> GetAllTinySprawyExtendedAsync()
    {
        var r = await Task.Run(() => GetAllTinySprawyExtended());

        return r;
    }

    TinySprawa[] GetSprawyBasicData(System.Linq.Expressions.Expression<System.Func<Sprawa, bool>> filter)
    {
        using var db = ContextFactory.CreateContext<KSQLContext>(true);
        // With no filter, the query covers the whole table.
        var query = filter != null ? db.Sprawa.Where(filter) : db.Sprawa;
        // The anonymous projection limits the query to the seven columns needed, and ToArray runs
        // it before the context is disposed.
        var r = query.Select(x => new
        {
            x.ID,
            x.DataWplywu,
            x.DataZakonczenia,
            x.NrSprawy,
            x.RokSprawy,
            x.TypSprawy,
            x.Litera
        }).ToArray();
        // This Select runs over the materialized array, so the enum conversion and
        // SygnaturaSprawy.Create are ordinary in-memory calls rather than part of the database
        // query.
        var final = r.Select(x => new TinySprawa()
        {
            Sygnatura = SygnaturaSprawy.Create(KSQLCommonEnumConverters.GetTypSprawy(x.TypSprawy), x.NrSprawy, x.RokSprawy, x.Litera),
            DataWniosku_aka_DataWplywu = x.DataWplywu,
            DataZakonczenia = x.DataZakonczenia,
            ID = x.ID,
        }).ToArray();

        return final;
    }
}
