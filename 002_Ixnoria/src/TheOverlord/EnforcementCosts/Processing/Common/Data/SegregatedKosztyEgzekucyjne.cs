/*
 * Holds two KosztEgzekucyjny arrays, named for entries existing and not existing in the Sprawa.
 */
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data
{
    internal class SegregatedKosztyEgzekucyjne
    {
        public KosztEgzekucyjny[] AllKosztyNonExistingInSprawa { set; get; }
        public KosztEgzekucyjny[] AllKosztyExistingInSprawa { set; get; }
    }
}
