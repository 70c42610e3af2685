/*
 * Supplies KKBinderBase with the keys and assigners for the Konta and Ezajecia link. Each Ezajecia
 * refers to its account through IdKonto.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class KontaToEzajeciaBinder : KKBinderBase<Konta, Ezajecia>
    {
        protected override Action<Konta, Ezajecia[]?> GetAssignerParentToChild()
        {
            // The "!" only silences the nullability warning, so a null array is still stored as
            // null.
            return (e, arr) => e.EzajeciaNavigation = arr!;
        }

        protected override Func<Ezajecia, int?> GetChildKeySelector()
        {
            return (e) => e.IdKonto;
        }

        protected override Func<Konta, int?> GetParentKeySelector()
        {
            return (e) => e.ID;
        }

        protected override Action<Ezajecia, Konta[]?> GetAssignerChildToParent()
        {
            // A null array gives null, and more than one matching account throws.
            return (e, arr) => e.IdKontoNavigation = arr?.SingleOrDefault();
        }
    }
}
