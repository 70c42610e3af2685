/*
 * Turns SegregatedKosztyEgzekucyjne, the type IKosztyEgzekucyjneProcessor returns, into
 * KosztyEgzekucyjneAllData for an EUstawa, and permitted is null when omitted.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface IKosztyEgzekucyjneAllDataShaper
    {
        KosztyEgzekucyjneAllData Process(SegregatedKosztyEgzekucyjne koszty, EUstawa ustawa, EDBValue[] permitted = null);
    }
}
