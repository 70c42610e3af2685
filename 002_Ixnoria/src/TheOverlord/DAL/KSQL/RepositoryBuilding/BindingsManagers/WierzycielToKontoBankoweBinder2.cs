/*
 * Joins Wierzyciel to KontoBankowe a second time, through Wierzyciel.IdKontaBankowego. It fills
 * IdKontaBankowegoNavigation and WierzycielIdKontaBankowegoNavigation, so its results do not
 * overwrite the properties set by WierzycielToKontoBankoweBinder.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WierzycielToKontoBankoweBinder2 : KSQLBinderBase<Wierzyciel, KontoBankowe>
    {
        protected override System.Action<KontoBankowe, Wierzyciel[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.WierzycielIdKontaBankowegoNavigation = arr;
        }

        protected override System.Action<Wierzyciel, KontoBankowe[]> GetAssignerParentToChild()
        {
            // Keeps the first account, or null when the array is null or empty.
            return (e, arr) => e.IdKontaBankowegoNavigation = arr?.FirstOrDefault();
        }

        protected override Func<KontoBankowe, int?> GetChildKeySelector()
        {
            return (e => e.ID);
        }

        protected override Func<Wierzyciel, int?> GetParentKeySelector()
        {
            // A Wierzyciel without IdKontaBankowego yields a null key here.
            return (e => e.IdKontaBankowego);
        }
    }
}
