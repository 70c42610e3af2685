/*
 * Sums Kwota over the KosztWKspWithKsp pairs whose Ksp is null, which are the pairs
 * KSQLKspKosztProcessor leaves out. A null array or no such pairs gives zero.
 */
using System.Linq;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL
{
    internal class KSQLPobraneKosztyPozaKspProcessor : IPobraneKosztyPozaKspProcessor<KSQLKosztInfo>
    {
        public decimal GetPkeWithoutKspData(KSQLKosztInfo info)
        {
            var result = info.KosztWKspWithKsp?
                .Where(x => x.Ksp == null)
                .Sum(x => x.KosztWKsp.Kwota) ?? decimal.Zero;
            return result;
        }
    }
}
