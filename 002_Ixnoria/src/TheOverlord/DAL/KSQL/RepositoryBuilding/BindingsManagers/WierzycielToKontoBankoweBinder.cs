/*
 * Joins Wierzyciel to KontoBankowe through Wierzyciel.IdKontaZwrot and the account ID. It writes
 * IdKontaZwrotNavigation and WierzycielIdKontaZwrotNavigation, which are different properties from
 * those WierzycielToKontoBankoweBinder2 sets.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WierzycielToKontoBankoweBinder : KSQLBinderBase<Wierzyciel, KontoBankowe>
    {
        protected override System.Action<KontoBankowe, Wierzyciel[]> GetAssignerChildToParent()
        {
            // Stores the given array unchanged, null included.
            return (e, arr) => e.WierzycielIdKontaZwrotNavigation = arr;
        }

        protected override System.Action<Wierzyciel, KontoBankowe[]> GetAssignerParentToChild()
        {
            // With duplicate accounts in the array, only the first is kept; an empty or null array
            // gives null.
            return (e, arr) => e.IdKontaZwrotNavigation = arr?.FirstOrDefault();
        }

        protected override Func<KontoBankowe, int?> GetChildKeySelector()
        {
            return (e => e.ID);
        }

        protected override Func<Wierzyciel, int?> GetParentKeySelector()
        {
            return (e => e.IdKontaZwrot);
        }
    }
}
