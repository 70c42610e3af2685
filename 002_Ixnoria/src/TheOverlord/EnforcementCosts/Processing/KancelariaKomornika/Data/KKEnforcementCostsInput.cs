/*
 * Extends EnforcementCostsInput with three settable sequences, Ksp, Nke and Pke. They stay null
 * until assigned, and nothing here links or filters them.
 */
using System.Collections.Generic;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data
{
    class KKEnforcementCostsInput : EnforcementCostsInput
    {
        public IEnumerable<KKKsiegaPieniezna> Ksp { get; set; }
        public IEnumerable<KKNaliczoneKosztyEgzekucji> Nke { get; set; }
        public IEnumerable<KKPobraneKosztyEgzekucji> Pke { get; set; }
    }


}
