/*
 * Implements nine IOverlord interface operations on the partial Overlord class. Eight of them turn
 * their arguments into a command object and pass it to _overlordMediator.ExecuteTaskAsync with the
 * caller's cancellation token. Each of those eight hands its outcome to GetPositiveResultOrThrow
 * along with the caller's throwIfNegativeResult flag. Those whose command yields Void then call
 * Flatten to return a plain FunctionResult. GetMetadataForSprawyAsync is the exception: it skips
 * the mediator and writes fee data onto the given sprawy through _additionalDataManager.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using AsyncEnumerator;
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.Identifiers;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.Manager
{
    internal partial class Overlord : IOverlord
    {
        #region IOverlord

        /// <summary>
        /// The returned ThirdPartyID has the same type as the idCzynnosci parameter of
        /// InsertPrzelewZusAsync below, so a caller can pass one result into the other.
        /// </summary>
        async Task<FunctionResult<ThirdPartyID>> IOverlordCzynnosciCommonOperations.InsertSkanZusAsync(string nazwaCzynnosci, int idSprawy, byte[] skanContents, string skanFileName, int? idDluznika, DateTime dataCzynnosci, CancellationToken cancellationToken, bool throwIfNegativeResult)
        {
            // The InsertSkanZusCommand constructor takes dataCzynnosci third, before skanContents,
            // unlike the parameter order of this method. Keep that order in mind if either
            // signature changes.
            var result =
                (await _overlordMediator.ExecuteTaskAsync<InsertSkanZusCommand, ThirdPartyID>
                    (new InsertSkanZusCommand(nazwaCzynnosci, idSprawy, dataCzynnosci, skanContents, skanFileName, idDluznika),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

            return result;
        }

        async Task<FunctionResult<InsertPrzelewZusCommand.IInsertPrzelewZusCommandResult>> IOverlordCzynnosciCommonOperations.InsertPrzelewZusAsync(
            ThirdPartyID idCzynnosci,
            DateTime dataKsiegowania,
            decimal kwotaPrzelewu,
            decimal? oplataZaPrzelew,
            string numerRachunkuZus,
            string sygnaturaZus,
            GetDluznicySprawyInfoByIdentifiersQuery.IDluznikInfoBasic dluznikInfo,
            InsertPrzelewZusCommand.INadawcaPrzelewuInfo nadawcaPrzelewuInfo,
            InsertPrzelewZusCommand.IOdbiorcaPrzelewuInfo odbiorcaPrzelewuInfo,
            CancellationToken cancellationToken, bool throwIfNegativeResult)
        {
            // Only this method's arguments reach the command, in the same order as its parameters.
            // The typed command result is passed through unflattened, so callers still get the
            // Data of IInsertPrzelewZusCommandResult.
            var result =
                (await _overlordMediator.ExecuteTaskAsync<InsertPrzelewZusCommand, InsertPrzelewZusCommand.IInsertPrzelewZusCommandResult>
                    (new InsertPrzelewZusCommand(idCzynnosci, dataKsiegowania, kwotaPrzelewu, oplataZaPrzelew, numerRachunkuZus, sygnaturaZus, dluznikInfo, nadawcaPrzelewuInfo, odbiorcaPrzelewuInfo),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

            return result;
        }

        async Task<FunctionResult> IOverlordKrzOperations.InsertTytulWykonawczyAsync(DateTime dataTytulu, DateTime dataKlauzuli, string sygnaturaTytulu, string kodKlauzuli, int idSprawy, CancellationToken cancellationToken, bool throwIfNegativeResult)
        {
            // InsertTytulWykonawczyCommand produces Void, so Flatten drops the empty payload to
            // match the non-generic FunctionResult return type.
            var result =
                (await _overlordMediator.ExecuteTaskAsync<InsertTytulWykonawczyCommand, Void>
                    (new InsertTytulWykonawczyCommand(dataTytulu, dataKlauzuli, sygnaturaTytulu, kodKlauzuli, idSprawy),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult)
                .Flatten();

            return result;
        }

        /// <summary>
        /// The whole participant object goes into the command unchanged, and the Void outcome is
        /// flattened in the same way as InsertTytulWykonawczyAsync.
        /// </summary>
        async Task<FunctionResult> IOverlordZusOperations.InsertUczestnikZusAsync(InsertUczestnikZusCommand.IZusUczestnik zus, CancellationToken cancellationToken, bool throwIfNegativeResult)
        {
            var result =
                (await _overlordMediator.ExecuteTaskAsync<InsertUczestnikZusCommand, Void>
                    (new InsertUczestnikZusCommand(zus),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult)
                .Flatten();

            return result;
        }

        async Task<FunctionResult<InsertWplataDluznikaCommand.IInsertWplataDluznikaCommandResult>> IOverlordDluznicyOperations.InsertWplataDluznikaAsync(DateTime dataKsiegowania, decimal kwotaWplaty, int idDluznika, CancellationToken cancellationToken, bool throwIfNegativeResult)
        {
            // Same mediator pattern; the typed InsertWplataDluznikaCommand result is returned to
            // the caller without flattening.
            var result =
                (await _overlordMediator.ExecuteTaskAsync<InsertWplataDluznikaCommand, InsertWplataDluznikaCommand.IInsertWplataDluznikaCommandResult>
                    (new InsertWplataDluznikaCommand(dataKsiegowania, kwotaWplaty, idDluznika),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);

            return result;
        }

        /// <summary>
        /// Fills OplatyStale and OplatyStosunkowe in place on the objects inside sprawy and returns
        /// no result. The two fee kinds are fetched in separate passes, so with both flags set
        /// every sprawa gets its stale fees before any gets its proportional fees.
        /// </summary>
        async Task IOverlordSprawyRepositories.GetMetadataForSprawyAsync(FunctionResult<IEnumerable<IOverlordSprawa>> sprawy, bool includeOplatyStale, DateTime? dataPracy, bool includeOplatyStosunkowe, bool throwIfNegativeResult)
        {
            // The input result is checked only when throwIfNegativeResult is true; otherwise the
            // loops below read sprawy.Data whatever the outcome of sprawy.
            if (throwIfNegativeResult is true)
            {
                sprawy.ThrowIfFailure();
            }

            if (includeOplatyStale is true)
            {
                foreach (var sprawa in sprawy.Data)
                {
                    // Each call is awaited before the next one starts, so the fetches run one
                    // sprawa at a time rather than concurrently.
                    var oplatyStaleResult = await _additionalDataManager.GetStaleOplatyEgzekucyjneAsync(sprawa, dataPracy);
                    if (throwIfNegativeResult)
                    {
                        oplatyStaleResult.ThrowIfFailure();
                    }

                    // When throwIfNegativeResult is false, this assignment happens even if the
                    // fetch failed, and the sprawa gets whatever Data that failed result carries.
                    sprawa.OplatyStale = oplatyStaleResult.Data;
                }
            }

            if (includeOplatyStosunkowe is true)
            {
                foreach (var sprawa in sprawy.Data)
                {
                    var oplatyStosunkoweResult = await _additionalDataManager.GetOplatyStosunkoweAsync(sprawa, dataPracy);
                    if (throwIfNegativeResult)
                    {
                        oplatyStosunkoweResult.ThrowIfFailure();
                    }

                    // The same rule applies here: without the flag, the Data of a failed
                    // proportional-fee fetch is still assigned.
                    sprawa.OplatyStosunkowe = oplatyStosunkoweResult.Data;
                }
            }
        }

        async Task<FunctionResult<ReplaceAdnotacjeResult>> IOverlordAdnotacjeTytulyOperations.ReplaceAdnotacjeAsync(IEnumerable<IReplaceAdnotacjeItemDto> adnotacjeToInsert, int idSprawy, CancellationToken cancellationToken, bool throwIfNegativeResult)
        {
            // Passes the whole adnotacje collection and idSprawy into a single command, and
            // returns the ReplaceAdnotacjeResult without flattening.
            var result =
                 (await _overlordMediator.ExecuteTaskAsync<ReplaceAdnotacjeCommand, ReplaceAdnotacjeResult>
                     (new ReplaceAdnotacjeCommand(adnotacjeToInsert, idSprawy),
                     cancellationToken))
                 .GetPositiveResultOrThrow(throwIfNegativeResult);

            return result;
        }

        async Task<FunctionResult> IOverlordAdnotacjeTytulyOperations.ReplaceSkanyAsync(int idSprawy, IEnumerable<IInsertSkanyTytuluDto> skanyToInsert, IEnumerable<IDeleteSkanTytuluPOCO> skanyToRemove, CancellationToken cancellationToken, bool throwIfNegativeResult)
        {
            // The items to insert and the items to remove travel together in one command for the
            // given idSprawy, so both sets share a single mediator call and a single result.
            var result =
                (await _overlordMediator.ExecuteTaskAsync<ReplaceSkanyTytulowInSprawaCommand, Void>
                    (new ReplaceSkanyTytulowInSprawaCommand(idSprawy, skanyToInsert, skanyToRemove),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult)
                .Flatten();

            return result;
        }

        async Task<FunctionResult> IOverlordSprawaOperations.UpdateDataPotwierdzeniaKopertoZwrotkiAsync(IEnumerable<IPocztaPolskaDataPotwierdzenia> dataPotwierdzenia, CancellationToken cancellationToken, bool throwIfNegativeResult)
        {
            // The whole set of confirmation dates becomes one command, so the caller gets a single
            // flattened result for the entire batch.
            var result =
                (await _overlordMediator.ExecuteTaskAsync<UpdateDataPotwierdzeniaKopertoZwrotkiCommand, Void>
                    (new UpdateDataPotwierdzeniaKopertoZwrotkiCommand(dataPotwierdzenia),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult)
                .Flatten();

            return result;
        }

        #endregion
    }
}
