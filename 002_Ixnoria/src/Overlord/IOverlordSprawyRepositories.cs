/*
 * Builds IOverlordSprawa repositories for a SprawyIdentifiersBatch at several depths of loaded
 * data, from basic Uczestnicy up to all data, plus one Wierzyciel lookup by personal
 * identification. Every builder shares an optional dataPracy, fee-inclusion flags defaulting to
 * false, throwIfNegativeResult defaulting to true and a ProgressController defaulting to null;
 * none takes a CancellationToken.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding;
using Ixnoria.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Overlord;
public interface IOverlordSprawyRepositories
{
    /// <summary>
    /// The only builder that can include pisma and skany content; includeSkanyContent is written as
    /// default, which for bool is false, like the other include flags.
    /// </summary>
    public Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithAllDataAsync(SprawyIdentifiersBatch sprawyIdentifiersBatch, DateTime? dataPracy = default, bool includePismaContent = false, bool includeSkanyContent = default, bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false, bool throwIfNegativeResult = true, ProgressController progressController = null);

    public Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyDataAsync(SprawyIdentifiersBatch sprawyIdentifiersBatch, DateTime? dataPracy = default, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false, bool throwIfNegativeResult = true, ProgressController progressController = null);

    public Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithBasicUczestnicyRachunkiAndMoneyFlowDataAsync(SprawyIdentifiersBatch sprawyIdentifiersBatch, DateTime? dataPracy = default, bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false, bool throwIfNegativeResult = true, ProgressController progressController = null);

    /// <summary>
    /// Returns a single binding rather than repositories, and takes no progress or date parameters.
    /// </summary>
    public Task<FunctionResult<IUczestnikSprawyBindingSingle>> GetSprawyWierzycielByIdentyficationAsync(IPersonalIdentification personalIdentification, bool throwIfNegativeResult = true);

    /// <summary>
    /// Like the other two money-flow builders, carries detailedLogInMoneyFlow, defaulting to false.
    /// </summary>
    public Task<FunctionResult<IEnumerable<IOverlordSprawa>>> GetSprawyRepositoriesWithFullMoneyFlowDataAsync(SprawyIdentifiersBatch sprawyIdentifiersBatch, DateTime? dataPracy = default, bool detailedLogInMoneyFlow = false, bool includeOplatyStale = false, bool includeOplatyStosunkowe = false, bool throwIfNegativeResult = true, ProgressController progressController = null);
}
