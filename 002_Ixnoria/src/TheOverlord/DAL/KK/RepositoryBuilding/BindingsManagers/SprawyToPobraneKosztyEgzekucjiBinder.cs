/*
 * Connects Sprawy rows with their PobraneKosztyEgzekucji rows by handing KKBinderBase a nullable
 * int key for each side and one assigner per direction. The key is IdSprawy on the child and ID on
 * the parent.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    class SprawyToPobraneKosztyEgzekucjiBinder : KKBinderBase<Sprawy, PobraneKosztyEgzekucji>
    {
        public SprawyToPobraneKosztyEgzekucjiBinder()
        {

        }

        protected override Action<PobraneKosztyEgzekucji, Sprawy[]> GetAssignerChildToParent()
        {
            // A null or empty array leaves the navigation null. Passing two or more parents makes
            // SingleOrDefault throw.
            return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
        }

        protected override Action<Sprawy, PobraneKosztyEgzekucji[]> GetAssignerParentToChild()
        {
            // The Sprawy keeps the array it receives, not a copy.
            return (e, arr) => e.PobraneKosztyEgzekucjiNavigation = arr;
        }

        protected override Func<PobraneKosztyEgzekucji, int?> GetChildKeySelector()
        {
            return e => e.IdSprawy;
        }

        protected override Func<Sprawy, int?> GetParentKeySelector()
        {
            return e => e.ID;
        }
    }
}
