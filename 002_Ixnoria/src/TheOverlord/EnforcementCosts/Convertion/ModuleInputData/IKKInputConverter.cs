/*
 * Builds a KKEnforcementCostsInput from three record sequences, an EUstawa and optional permitted
 * EDBValue values. The two overloads differ only in whether the three sequences hold KK-prefixed
 * types or the unprefixed KsiegaPieniezna, NaliczoneKosztyEgzekucji and PobraneKosztyEgzekucji.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;
using System.Collections.Generic;

namespace Ixnoria.TheOverlord.EnforcementCosts.Convertion.ModuleInputData
{
    internal interface IKKInputConverter
    {
        KKEnforcementCostsInput GetInputData(IEnumerable<KKKsiegaPieniezna> ksp,
                                             IEnumerable<KKNaliczoneKosztyEgzekucji> nke,
                                             IEnumerable<KKPobraneKosztyEgzekucji> pke,
                                             EUstawa ustawa,
                                             IEnumerable<EDBValue> permittedValues = null);

        /// <summary>
        /// Passing null for all three sequences matches both overloads and fails to compile, while
        /// omitting permittedValues passes null.
        /// </summary>
        KKEnforcementCostsInput GetInputData(IEnumerable<KsiegaPieniezna> ksp,
                                             IEnumerable<NaliczoneKosztyEgzekucji> nke,
                                             IEnumerable<PobraneKosztyEgzekucji> pke,
                                             EUstawa ustawa,
                                             IEnumerable<EDBValue> permittedValues = null);
    }
}
