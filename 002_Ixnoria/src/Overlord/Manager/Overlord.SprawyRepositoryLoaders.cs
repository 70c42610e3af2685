/*
 * Serves case lookups for the partial Overlord class from two back ends. The simple queries send
 * typed query objects through _overlordMediator. The four repository loaders fetch built case
 * repositories from _legacyOverlordFacade and await PostProcessOverlordSprawy on them before
 * returning. The queries and loaders all finish by passing throwIfNegativeResult to
 * GetPositiveResultOrThrow. TryGetPowodAsync builds on GetPowodByPersonalIdentificationAsync and
 * narrows its main result to a single participant binding.
 */
#nullable enable
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Overlord.Abstractions;
using Ixnoria.Overlord.Abstractions.SmartSmsQueries;
using Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding;
using Ixnoria.Overlord.Core;
using Ixnoria.Overlord.Tasks;
using Ixnoria.Utils;

using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Ixnoria.Overlord.Manager
{
    internal partial class Overlord :
        IOverlord,
        IOverlordAdnotacjeTytulyOperations,
        IOverlordCommonDownloadOperations,
        IOverlordCommonInsertOperations,
        IOverlordCzynnosciCommonOperations,
        IOverlordDluznicyOperations,
        IOverlordKrzOperations,
        IOverlordSprawaOperations,
        IOverlordZusOperations,
        IOverlordSprawyRepositories,
        IOverlordOgniwoOperations
    {
     
        /// <summary>
        /// Looks up smart cases linked to a participant id by wrapping the id in
        /// GetSmartCasesByParticipantIdQuery and running it through the mediator.
        /// </summary>
        async Task<FunctionResult<IEnumerable<ISmartCase>>> GetSmartCasesByParticipantIdAsync(
            int id,
            CancellationToken cancellationToken,
            bool throwIfNegativeResult = false)
        {
            // The await is parenthesised so GetPositiveResultOrThrow is applied to the finished
            // result, not to the Task.
            return (await _overlordMediator
                .ExecuteTaskAsync<GetSmartCasesByParticipantIdQuery, IEnumerable<ISmartCase>>(
                    new GetSmartCasesByParticipantIdQuery(id),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }
       
        
        /// <summary>
        /// Same mediator pattern, keyed by a case signature; the result is a list of TinySprawa
        /// because one signature may match several cases.
        /// </summary>
        async Task<FunctionResult<IEnumerable<TinySprawa>>> GetSprawyBySygnaturaSprawyAsync(
            SygnaturaSprawy sygnaturaSprawy,
            CancellationToken cancellationToken,
            bool throwIfNegativeResult = false)
        {
            return (await _overlordMediator
                .ExecuteTaskAsync<GetSprawyBySygnaturaSprawyQuery, IEnumerable<TinySprawa>>(
                    new GetSprawyBySygnaturaSprawyQuery(sygnaturaSprawy),
                    cancellationToken))
                .GetPositiveResultOrThrow(throwIfNegativeResult);
        }
      
        
        /// <summary>
        /// Takes one date, dataWplywu, and passes it unchanged into
        /// GetSprawyCzynneAndZawieszoneQuery; the mediator result is converted the same way as the
        /// other queries.
        /// </summary>
        async Task<FunctionResult<IEnumerable<ISimpleSprawa>>> GetSprawyCzynneAndZawieszoneBetweenAsync(
            DateTime dataWplywu,
            CancellationToken cancellationToken,
            bool throwIfNegativeResult = false)
        {
            return (await _overlordMediator
                .ExecuteTaskAsync<GetSprawyCzynneAndZawieszoneQuery, IEnumerable<ISimpleSprawa>>(
                    new GetSprawyCzynneAndZawieszoneQuery(dataWplywu),
                    cancellationToken
                )).GetPositiveResultOrThrow(throwIfNegativeResult);
        }
        
        /// <summary>
        /// The fullest loader. The pisma and skany content flags, the money-flow logging flag and
        /// the progress controller go to the facade. The two oplaty flags are never sent to the
        /// facade and are used only in post-processing.
        /// </summary>
        async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithAllDataAsync(
            SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy,
            bool includePismaContent, 
            bool includeSkanyContent,
            bool detailedLogInMoneyFlow,
            ProgressController progressController,
            bool includeOplatyStale, 
            bool includeOplatyStosunkowe, 
            bool throwIfNegativeResult)
        {
            var overlordSprawy = await _legacyOverlordFacade
                .GetSprawyRepositoriesWithAllDataAsync(
                    sprawyIdentifiersBatch,
                    dataPracy,
                    includePismaContent,
                    includeSkanyContent,
                    detailedLogInMoneyFlow,
                    progressController);

            // Runs on the raw facade result before conversion. It also receives
            // throwIfNegativeResult and dataPracy. It is awaited, so the caller only gets the
            // sprawy after post-processing has finished.
            await PostProcessOverlordSprawy(
                overlordSprawy,
                includeOplatyStale,
                includeOplatyStosunkowe,
                throwIfNegativeResult,
                dataPracy);
            
            // Conversion happens last, so post-processing sees the facade result whether it is
            // positive or negative.
            return overlordSprawy.GetPositiveResultOrThrow(throwIfNegativeResult);
        }
        
        /// <summary>
        /// Lightest loader: the facade is asked only for basic participant data, and there are no
        /// content or logging flags. Post-processing and conversion follow the same order as the
        /// other loaders.
        /// </summary>
        async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyDataAsync(
            SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy,
            ProgressController progressController,
            bool includeOplatyStale,
            bool includeOplatyStosunkowe,
            bool throwIfNegativeResult)
        {
            var overlordSprawy = await _legacyOverlordFacade
                .GetSprawyRepositoriesWithBasicUczestnicyDataAsync(
                    sprawyIdentifiersBatch,
                    dataPracy,
                    progressController);

			await PostProcessOverlordSprawy(
				overlordSprawy,
				includeOplatyStale,
				includeOplatyStosunkowe,
				throwIfNegativeResult,
				dataPracy);

			return overlordSprawy.GetPositiveResultOrThrow(throwIfNegativeResult);
        }
        
        /// <summary>
        /// Adds bank accounts and money flow to the basic participant data, so it takes
        /// detailedLogInMoneyFlow but no content flags.
        /// </summary>
        async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyRachunkiAndMoneyFlowDataAsync(
            SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy,
            bool detailedLogInMoneyFlow,
            ProgressController progressController,
            bool includeOplatyStale,
            bool includeOplatyStosunkowe,
            bool throwIfNegativeResult)
        {
            var overlordSprawy = await _legacyOverlordFacade
                .GetSprawyRepositoriesWithBasicUczestnicyRachunkiAndMoneyFlowDataAsync(
                    sprawyIdentifiersBatch,
                    dataPracy,
                    detailedLogInMoneyFlow,
                    progressController);

			await PostProcessOverlordSprawy(
				overlordSprawy,
				includeOplatyStale,
				includeOplatyStosunkowe,
				throwIfNegativeResult,
				dataPracy);

			return overlordSprawy.GetPositiveResultOrThrow(throwIfNegativeResult);
        }
        
        /// <summary>
        /// Asks the facade for full money-flow data. Its parameter list matches the previous
        /// loader; only the facade method called differs.
        /// </summary>
        async Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithFullMoneyFlowDataAsync(
            SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy,
            bool detailedLogInMoneyFlow,
            ProgressController progressController, 
            bool includeOplatyStale,
            bool includeOplatyStosunkowe,
            bool throwIfNegativeResult)
        {
            var overlordSprawy = await _legacyOverlordFacade
                .GetSprawyRepositoriesWithFullMoneyFlowDataAsync(
                    sprawyIdentifiersBatch,
                    dataPracy,
                    detailedLogInMoneyFlow,
                    progressController);

			await PostProcessOverlordSprawy(
				overlordSprawy,
				includeOplatyStale,
				includeOplatyStosunkowe,
				throwIfNegativeResult,
				dataPracy);

			return overlordSprawy.GetPositiveResultOrThrow(throwIfNegativeResult);
        }

        /// <summary>
        /// Returns the plaintiff binding for a personal identification, reusing the lookup by
        /// identification and narrowing its type.
        /// </summary>
        async Task<FunctionResult<IUczestnikSprawyBindingSingle>> TryGetPowodAsync(
            IPersonalIdentification personalIdentification,
            bool throwIfNegativeResult)
        {
            // The flag is forwarded, so the inner lookup gets the same throwing behaviour as this
            // method.
            var getPowodByPersonalIdentificationResult = await GetPowodByPersonalIdentificationAsync(personalIdentification, throwIfNegativeResult);
            // A negative result is handed back unchanged, so the caller sees the original failure
            // instead of a new one.
            if (getPowodByPersonalIdentificationResult.IsNegativeResult())
                return getPowodByPersonalIdentificationResult;

            // The as cast gives null when the main result is not an IUczestnikSprawyBindingSingle.
            // That null is still wrapped in a PositiveResult, so a positive result here can carry
            // a null powod.
            var powod = getPowodByPersonalIdentificationResult.GetMainResult() as IUczestnikSprawyBindingSingle;
            return new PositiveResult<IUczestnikSprawyBindingSingle>(powod);
        }
    }
}
