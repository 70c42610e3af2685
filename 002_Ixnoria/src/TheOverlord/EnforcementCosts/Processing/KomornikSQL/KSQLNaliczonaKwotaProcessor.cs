/*
 * Computes the charged cost by summing Kwota and Vat separately over every KosztWSprawie row. For
 * example, rows (100, 23) and (50, 11.5) give Kwota 150 and Vat 34.5, and an empty array gives
 * zero for both.
 */
using System.Linq;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL
{
    internal class KSQLNaliczonaKwotaProcessor : INaliczonaKwotaProcessor<KSQLKosztInfo>
    {
        public NaliczonyKoszt GetNaliczonyKoszt(KSQLKosztInfo info)
        {
            var result = new NaliczonyKoszt
            {
                Kwota = info.KosztWSprawie.Sum(x => x.Kwota),
                Vat = info.KosztWSprawie.Sum(x => x.Vat)
            };
            return result;
        }
    }
}
