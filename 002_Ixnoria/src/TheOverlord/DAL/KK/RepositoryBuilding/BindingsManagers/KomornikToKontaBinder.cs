/*
 * Attaches accounts to the bailiff after both tables are loaded. It works directly on BinderBase
 * instead of a key-based binder because the single bailiff row has no key that the accounts
 * reference.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class KomornikToKontaBinder : BinderBase<KKRepositoryConfig>
    {
        public override void Bind()
        {
            var komornikData = GetSingleTableData<Komornik>();
            var kontaData = GetSingleTableData<Konta>();
            // Stops when either table was not loaded, so a missing table leaves KontaKomornika
            // untouched.
            if (!komornikData.IsIncluded || !kontaData.IsIncluded) return;

            var komornik = komornikData.GetEmptyArrayIfNull().SingleOrDefault();
            // Only accounts with IdOsoba of -1 are taken as the bailiff's own. An empty table
            // gives an empty array.
            var konta = kontaData.GetEmptyArrayIfNull().Where(x => x.IdOsoba == -1).ToArray();

            // Expects at most one bailiff row, and SingleOrDefault throws when there are several.
            if (komornik == null) return;
            komornik.KontaKomornika = konta;

        }
    }
}
