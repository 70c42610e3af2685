/*
 * Internal async source of a sprawa's fee data, IOplatyStosunkowe and IStaleOplatyEgzekucyjne,
 * each wrapped in FunctionResult; calculationDate is optional and null when omitted.
 */
using Ixnoria.Common.Shared.Abstractions.Overlord;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Overlord.Abstractions.SprawyRepositoriesBuilding;
using Ixnoria.Utils;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.AdditionalData;

internal interface IAdditionalDataManager
{
    public Task<FunctionResult<IOplatyStosunkowe>> GetOplatyStosunkoweAsync(IOverlordSprawa sprawa, DateTime? calculationDate = null);

    public Task<FunctionResult<IStaleOplatyEgzekucyjne>> GetStaleOplatyEgzekucyjneAsync(IOverlordSprawa sprawa, DateTime? calculationDate = null);

}
