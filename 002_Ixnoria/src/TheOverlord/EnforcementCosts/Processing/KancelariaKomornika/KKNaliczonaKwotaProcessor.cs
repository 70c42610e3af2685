/*
 * Totals charged costs by summing Naliczona_oplata and Vat_kwota separately over every element of
 * Nkes into one NaliczonyKoszt. An empty Nkes gives zero for both totals.
 */
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;
using System.Linq;


namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika
{
    class KKNaliczonaKwotaProcessor : INaliczonaKwotaProcessor<KKKosztInfo>
    {
        public NaliczonyKoszt GetNaliczonyKoszt(KKKosztInfo info)
        {
            // Nkes is enumerated twice, once for each sum; for example, fees 100 and 50 with VAT
            // 23 and 11.5 give Kwota 150 and Vat 34.5.
            var kwota  = info.Nkes.Sum(x => x.Naliczona_oplata) ;
            var vat = info.Nkes.Sum(x => x.Vat_kwota);

            var naliczonyKoszt = new NaliczonyKoszt() { Kwota = kwota, Vat = vat };

            return naliczonyKoszt;

        }
    }
}
