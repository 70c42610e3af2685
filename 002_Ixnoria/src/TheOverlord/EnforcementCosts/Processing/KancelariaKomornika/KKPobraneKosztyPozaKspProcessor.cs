/*
 * Sums Pke.Kwota over the pairs whose Ksp is null, which are exactly the pairs KKKspKosztProcessor
 * skips. A null PkesWithKsps yields 0.
 */
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika
{
    class KKPobraneKosztyPozaKspProcessor : IPobraneKosztyPozaKspProcessor<KKKosztInfo>
    {
        public decimal GetPkeWithoutKspData(KKKosztInfo info)
        {
            // For example, Kwota 40 without a Ksp and 60 with one give 40; VAT is not summed here.
            var kwota = info.PkesWithKsps
                            ?.Where(x => x.Ksp == null)
                            .Sum(x => x.Pke.Kwota) ?? 0m;

            return kwota;
        }
    }
}
