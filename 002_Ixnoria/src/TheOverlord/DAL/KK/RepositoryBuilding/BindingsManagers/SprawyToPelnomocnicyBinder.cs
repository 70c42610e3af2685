/*
 * Binds Pelnomocnicy rows to their Sprawy through KKBinderBase. A child holds the parent's ID in
 * IdSprawy, and this is compared with Sprawy.ID.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    class SprawyToPelnomocnicyBinder : KKBinderBase<Sprawy, Pelnomocnicy>
    {
        protected override Action<Pelnomocnicy, Sprawy[]> GetAssignerChildToParent()
        {
            // A null array yields a null navigation without throwing. An empty array also gives
            // null, and more than one parent makes SingleOrDefault throw.
            return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
        }

        protected override Action<Sprawy, Pelnomocnicy[]> GetAssignerParentToChild()
        {
            // The given array is stored on the Sprawy as it is.
            return (e, arr) => e.PelnomocnicyNavigation = arr;
        }

        protected override Func<Pelnomocnicy, int?> GetChildKeySelector()
        {
            return e => e.IdSprawy;
        }

        protected override Func<Sprawy, int?> GetParentKeySelector()
        {
            return e => e.ID;
        }

        public SprawyToPelnomocnicyBinder()
        {

        }
    }
}
