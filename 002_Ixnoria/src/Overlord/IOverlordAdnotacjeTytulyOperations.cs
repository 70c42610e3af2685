using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Utils;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord {
    /// <summary>
    /// These are write and read operations on titles, their scans and annotations within one case.
    /// </summary>
    public interface IOverlordAdnotacjeTytulyOperations {
        /// <summary>
        /// In this interface and in the ones below it, throwIfNegativeResult set to true makes a
        /// failed result throw, while false returns it inside the FunctionResult.
        /// </summary>
        Task<FunctionResult<ReplaceAdnotacjeResult>> ReplaceAdnotacjeCommandAsync(IEnumerable<IReplaceAdnotacjeItemDto> adnotacjeToInsert, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

        /// <summary>
        /// Pobranie skanów dla wszystkich tytułów w sprawie
        /// </summary>
        /// <param name="idSprawy">Numer sprawy</param>
        /// <param name="throwIfNegativeResult"></param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>Enumerable DTO skanów</returns>
        Task<FunctionResult<IEnumerable<IGetSkanTytuluDto>>> GetAllSkanyTytulowInSprawaQueryAsync(int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

        /// <summary>
        /// Zastąpienie skanów dla tytułów w sprawie
        /// </summary>
        /// <param name="idSprawy">Numer sprawy</param>
        /// <param name="skanyToInsert">Do wstawienia</param>
        /// <param name="skanyToRemove">Do usunięcia</param>
        /// <param name="throwIfNegativeResult"></param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>Void</returns>
        Task<FunctionResult> ReplaceSkanyTytulowInSprawaCommandAsync(int idSprawy, IEnumerable<IInsertSkanyTytuluDto> skanyToInsert, IEnumerable<IDeleteSkanTytuluPOCO> skanyToRemove, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

        /// <summary>
        /// Edycja kolekcji tytułów wykonawczych (patch)
        /// </summary>
        /// <param name="modifiedTytulyToPersist">kolekcja tytułów wykonawczych do edycji</param>
        /// <param name="throwIfNegativeResult"></param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>Void</returns>
        Task<FunctionResult> EditTytulyWykonawczeCommandAsync(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

        /// <summary>
        /// Edycja kolekcji tytułów wykonawczych (patch)
        /// </summary>
        /// <param name="modifiedTytulyToPersist">kolekcja tytułów wykonawczych do edycji</param>
        /// <param name="modifiedPropertySelectors">selektory do właściwości obiektu ITytulWykonawczy, które mają zostać zedytowane</param>
        /// <param name="throwIfNegativeResult"></param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>Void</returns>
		Task<FunctionResult> EditTytulyWykonawczeCommandAsync(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, IEnumerable<Expression<System.Func<ITytulWykonawczy, object>>> modifiedPropertySelectors, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

        /// <summary>
        /// Edycja jednego tytułu - wygodne jeśli mamy tytuł i tylko go chcemy zedytować
        /// </summary>
        /// <param name="tytul">Tytuł wykonawczy do edycji</param>
        /// <param name="throwIfNegativeResult"></param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>Void</returns>
        Task<FunctionResult> EditTytulWykonawczyCommandAsync(ITytulWykonawczy tytul, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

        /// <summary>
        /// Edycja jednego tytułu - wygodne jeśli mamy tytuł i tylko go chcemy zedytować
        /// </summary>
        /// <param name="tytul">Tytuł wykonawczy do edycji</param>
        /// <param name="modifiedPropertySelectors">selektory do właściwości obiektu ITytulWykonawczy, które mają zostać zedytowane</param>
        /// <param name="throwIfNegativeResult"></param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>Void</returns>
		Task<FunctionResult> EditTytulWykonawczyCommandAsync(ITytulWykonawczy tytul, IEnumerable<Expression<System.Func<ITytulWykonawczy, object>>> modifiedPropertySelectors, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);

        /// <summary>
        /// Insert tytułu wykonawczego
        /// </summary>
        /// <param name="dataTytulu">Data tytułu wykonawczego</param>
        /// <param name="dataKlauzuli">Data klauzuli tytułu wykonawczego</param>
        /// <param name="sygnaturaTytulu">Sygnatura tytułu wykonawczego</param>
        /// <param name="kodKlauzuli">Kod klauzuli tytułu wykonawczego (lub jego brak)zgodny z jego Sygnaturą</param>
        /// <param name="idSprawy">Sprawa do której należy tytuł wykonawczy</param>
        /// <param name="throwIfNegativeResult"></param>
        /// <param name="cancellationToken">CancellationToken</param>
        /// <returns>Void</returns> 
        Task<FunctionResult> InsertTytulWykonawczyCommandAsync(System.DateTime dataTytulu, System.DateTime dataKlauzuli, string sygnaturaTytulu, string kodKlauzuli, int idSprawy, bool throwIfNegativeResult = true, CancellationToken cancellationToken = default);
    }

}
