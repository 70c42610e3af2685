/*
 * Produces the KosztyBasicData, chosen by an EMelnotor value, that IKosztyBinder and
 * IKosztyEgzekucyjneProcessor take as input.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface ICommonBindingProcessor
    {
        KosztyBasicData GetBasicData(EMelnotor thirdParty);
    }
}
