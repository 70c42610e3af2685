/*
 * Sends edits of ITytulWykonawczy objects and a set of lookups (banks, simple sprawy, skany
 * tytułów, dłużnicy) through one shared mediator, as thin async wrappers. Each method builds a
 * command or query object from its arguments and hands it to _overlordMediator.ExecuteTaskAsync
 * with the caller's cancellation token. It then passes the result through GetPositiveResultOrThrow
 * with the caller's throwIfNegativeResult flag. Edit methods also call Flatten so they return an
 * untyped FunctionResult, while lookups return the typed payload. These methods read no state
 * besides _overlordMediator and do not depend on each other's call order.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.BankData;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Ixnoria.Overlord.Logging;
using IGetDluznicySprawyInfoByIdentifiersQuery = Ixnoria.Overlord.Abstractions.GetDluznicySprawyInfoByIdentifiersQuery.IGetDluznicySprawyInfoByIdentifiersQuery;
using IGetSkanTytuluDto = Ixnoria.Overlord.Abstractions.GetSkanyTytulowInSprawaQuery.IGetSkanTytuluDto;

namespace Ixnoria.Overlord.Manager
{
    internal partial class Overlord : IOverlord, IOverlordAdnotacjeTytulyOperations, IOverlordCommonDownloadOperations, IOverlordCommonInsertOperations, IOverlordCzynnosciCommonOperations, IOverlordDluznicyOperations, IOverlordKrzOperations, IOverlordSprawaOperations, IOverlordZusOperations, IOverlordSprawyRepositories, IOverlordOgniwoOperations
    {
        #region methods

        /// <summary>
        /// Wraps the single tytul in a one-element array and delegates to the batch overload below.
        /// Single and batch edits therefore run through the same EditTytulyWykonawczeCommand path
        /// and get the same result handling.
        /// </summary>
        public async Task<FunctionResult> EditTytulWykonawczyAsync(ITytulWykonawczy tytul, bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this.EditTytulyWykonawczeCommandAsync(new[] { tytul }, throwIfNegativeResult, cancellationToken);
        /// <summary>
        /// Builds the command from the tytuly alone, with no property selectors. The selector
        /// overload below is the one that adds them.
        /// </summary>
        public async Task<FunctionResult> EditTytulyWykonawczeCommandAsync(IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this._overlordMediator.ExecuteTaskAsync(new EditTytulyWykonawczeCommand(modifiedTytulyToPersist), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult)
                                           .Flatten();

        /// <summary>
        /// The selectors come first in this signature but are passed second to the
        /// EditTytulyWykonawczeCommand constructor, after the tytuly. Keep that order if either
        /// signature changes.
        /// </summary>
        public async Task<FunctionResult> EditTytulyWykonawczeCommandAsync(IEnumerable<System.Linq.Expressions.Expression<Func<ITytulWykonawczy, object>>> modifiedPropertySelectors, IEnumerable<ITytulWykonawczy> modifiedTytulyToPersist, bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this._overlordMediator.ExecuteTaskAsync(new EditTytulyWykonawczeCommand(modifiedTytulyToPersist, modifiedPropertySelectors), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult)
                                           .Flatten();

        /// <summary>
        /// Takes no filter arguments: GetAllBankiQuery is sent without parameters and the
        /// mediator's bank collection is returned as-is.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IBank>>> GetBankiAsync(bool throwIfNegativeResult, CancellationToken cancellationToken)
         => await this._overlordMediator.ExecuteTaskAsync(new GetAllBankiQuery(), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult);

        public async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> GetSimpleSprawyAsync(bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this._overlordMediator.ExecuteTaskAsync(new GetAllSimpleSprawyQuery(), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Scoped to one sprawa: idSprawy is the only argument the query receives.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IGetSkanTytuluDto>>> GetSkanyTytulowInSprawa(int idSprawy, bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this._overlordMediator.ExecuteTaskAsync(new GetAllSkanyTytulowInSprawaQuery(idSprawy), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult);
        /// <summary>
        /// The account number string goes into the query unchanged; this method neither checks nor
        /// normalises it.
        /// </summary>
        public async Task<FunctionResult<IBank>> GetBankByNumerRachunkuAsync(string numerRachunku, bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this._overlordMediator.ExecuteTaskAsync(new GetBankByNumerRachunkuQuery(numerRachunku), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult);

        /// <summary>
        /// Looking up by idSprawy yields IDluznikInfoKRZExtend items, unlike the sygnatura overload
        /// below.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IGetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoKRZExtend>>> GetDluznicyAsync(int idSprawy, bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this._overlordMediator.ExecuteTaskAsync(new GetDluznicyByIdSprawyQuery(idSprawy), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult);
        /// <summary>
        /// The sygnatura lookup returns the reduced IDluznikInfoSimple shape, so callers of this
        /// overload cannot rely on the KRZExtend members.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IGetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoSimple>>> GetDluznicyAsync(SygnaturaSprawy sygnaturaSprawy, bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this._overlordMediator.ExecuteTaskAsync(new GetDluznicyBySygnaturaSprawyQuery(sygnaturaSprawy), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult);
        /// <summary>
        /// Unlike the two overloads above, this query is configured before dispatch:
        /// SetDluznikNaZewnatrz(true) and SetOsobaOdpowiedzialna(true) are chained onto it, and
        /// each returns the query so it can go straight to ExecuteTaskAsync.
        /// </summary>
        public async Task<FunctionResult<IEnumerable<IGetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoKRZExtend>>> GetDluznicyAsync(DateTime dataWplywu, bool throwIfNegativeResult, CancellationToken cancellationToken)
            => await this._overlordMediator.ExecuteTaskAsync(new GetDluznicyByDataWplywuQuery(dataWplywu)
                                                                    .SetDluznikNaZewnatrz(true)
                                                                    .SetOsobaOdpowiedzialna(true), cancellationToken)
                                           .GetPositiveResultOrThrow(throwIfNegativeResult);
        #endregion
    }
}
