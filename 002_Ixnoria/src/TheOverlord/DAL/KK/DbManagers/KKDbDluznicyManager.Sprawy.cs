using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.CommonQueries;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;

namespace Ixnoria.TheOverlord.DAL.KK.DbManagers
{
    partial class KKDbDluznicyManager
    {
        /// <summary>
        /// Pairs each case with the extra-data row of each of its debtors; a case is listed once per
        /// debtor.
        /// </summary>
        private static IdSprawGetter.SprawaIDDdoLubUczIdPair[] GetSprawaIdDdoLubUczens()
        {
            using KKContext ctx = ContextFactory.CreateContext<KKContext>(true);

            return (from dluznik in ctx.Dluznicy
                    join osoba in ctx.Osoby on dluznik.IdOsoba equals osoba.ID
                    where dluznik.IdSprawy != null && osoba.IdDodatkoweDaneOsob != null
                    select new { IdSprawy = dluznik.IdSprawy.Value, IdDdoUcz = osoba.IdDodatkoweDaneOsob.Value })
                .AsEnumerable()
                .Select(x => new IdSprawGetter.SprawaIDDdoLubUczIdPair { IdSprawy = x.IdSprawy, IdDdoUcz = x.IdDdoUcz })
                .ToArray();
        }
    }
}
