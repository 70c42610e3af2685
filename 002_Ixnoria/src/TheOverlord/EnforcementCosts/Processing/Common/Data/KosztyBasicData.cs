/*
 * Carries two binding-unit arrays; the second array's element type also carries a DbCode.
 */
namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data
{
    internal class KosztyBasicData
    {
        public KosztyBindingUnit[] AllHandledTypes { set; get; }
        public KosztyBindingUnitSingleCode[] AllHandledTypesDistinctCodes { set; get; }
    }
}
