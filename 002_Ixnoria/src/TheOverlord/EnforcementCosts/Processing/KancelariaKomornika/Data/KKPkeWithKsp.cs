/*
 * Pairs one Pke with one Ksp; a null Ksp sends the pair to summing, not mapping.
 */
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data
{
    class KKPkeWithKsp
    {
        public KKPobraneKosztyEgzekucji Pke { get; set; }
        public KKKsiegaPieniezna Ksp { get; set; }
    }
}
