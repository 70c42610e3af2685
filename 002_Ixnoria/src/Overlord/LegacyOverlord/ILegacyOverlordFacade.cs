using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding;
using Ixnoria.Utils;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.LegacyOverlord
{
    /// <summary>
    /// Reads case data in batches.
    /// </summary>
    internal interface ILegacyOverlordFacade
    {
        /// <returns>
        /// <see cref="FunctionResult{TResult}.ResultIfSuccess">IEnumerable&lt;IOverlordSprawa&gt;</see>
        /// where IEnumerable has the same length as given <see cref="SprawyIdentifiersBatch.SprawaIdList"/>
        /// and every null value represents failed download.
        /// </returns>
        Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithAllDataAsync
        (
            SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy = null,
            bool includePismaContent = false,
            bool includeSkanyContent = false,
            bool detailedLogInMoneyFlow = false,
            ProgressController progressController = null
        );

        /// <returns>
        /// <see cref="FunctionResult{TResult}.ResultIfSuccess">IEnumerable&lt;IOverlordSprawa&gt;</see>
        /// where IEnumerable has the same length as given <see cref="SprawyIdentifiersBatch.SprawaIdList"/>
        /// and every null value represents failed download.
        /// </returns>
        Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyDataAsync
        (
            SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy = null,
            ProgressController progressController = null
        );

        /// <returns>
        /// <see cref="FunctionResult{TResult}.ResultIfSuccess">IEnumerable&lt;IOverlordSprawa&gt;</see>
        /// where IEnumerable has the same length as given <see cref="SprawyIdentifiersBatch.SprawaIdList"/>
        /// and every null value represents failed download.
        /// </returns>
        Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyRachunkiAndMoneyFlowDataAsync
        (
            SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy = null,
            bool detailedLogInMoneyFlow = false,
            ProgressController progressController = null
        );

        /// <summary>
        /// Finds the cases in which the identified person takes part.
        /// </summary>
        Task<FunctionResult<IUczestnikSprawyBindingSingle>> GetSprawyUczestnikaByIdentyficationAsync
        (
            IPersonalIdentification personalIdentification,
            DateTime? dataPracy = null,
            ProgressController progressController = null
        );

        Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithFullMoneyFlowDataAsync
        (
            SprawyIdentifiersBatch sprawyIdentifiersBatch,
            DateTime? dataPracy = null,
            bool detailedLogInMoneyFlow = false,
            ProgressController progressController = null
        );
    }
}
