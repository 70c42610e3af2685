/*
 * Takes KosztInfo-derived records, the element type IKosztyBinder returns, with KosztyBasicData
 * and an EUstawa, and returns SegregatedKosztyEgzekucyjne, the input type of
 * IKosztyEgzekucyjneAllDataShaper.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces
{
    internal interface IKosztyEgzekucyjneProcessor<T> where T : KosztInfo, new()
    {
        SegregatedKosztyEgzekucyjne Process(IEnumerable<T> allExistingKoszty, KosztyBasicData basicData, EUstawa ustawa);
    }
}
