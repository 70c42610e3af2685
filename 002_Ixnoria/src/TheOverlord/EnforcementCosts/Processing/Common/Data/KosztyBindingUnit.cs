/*
 * Binding units pair a SingleKosztEgzekucyjnyInfo with a KosztDescription.
 * KosztyBindingUnitSingleCode adds an integer DbCode, and KosztyBasicData holds arrays of both
 * kinds.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data
{
    internal class KosztyBindingUnit
    {
        public SingleKosztEgzekucyjnyInfo Info { set; get; }
        public KosztDescription Desc { set; get; }
    }

    internal class KosztyBindingUnitSingleCode : KosztyBindingUnit
    {
        public int DbCode { set; get; }
    }
}
