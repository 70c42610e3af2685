/*
 * Extends KosztInfo with two arrays, Nkes and PkesWithKsps, which the processors in this namespace
 * sum or map.
 */
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data
{
    class KKKosztInfo : KosztInfo
    {
        public KKNaliczoneKosztyEgzekucji[] Nkes { get; set; }
        public KKPkeWithKsp[] PkesWithKsps { get; set; }
    }

}
