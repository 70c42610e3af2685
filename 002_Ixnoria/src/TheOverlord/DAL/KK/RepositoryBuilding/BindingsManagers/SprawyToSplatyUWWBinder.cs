/*
 * Pairs SplatyUww children with Sprawy parents for KKBinderBase, and both key selectors return
 * nullable ints: child IdSprawy and parent ID.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
	internal class SprawyToSplatyUWWBinder : KKBinderBase<Sprawy, SplatyUww>
    {
        protected override Action<SplatyUww, Sprawy[]> GetAssignerChildToParent()
        {
            // A null or empty array yields a null parent, and two or more elements make
            // SingleOrDefault throw.
            return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
        }

        protected override Action<Sprawy, SplatyUww[]> GetAssignerParentToChild()
        {
            // The same array instance is stored, so null stays null.
            return (e, arr) => e.SplatyUwwNavigation = arr;
        }

        protected override Func<SplatyUww, int?> GetChildKeySelector()
        {
            return e => e.IdSprawy;
        }

        protected override Func<Sprawy, int?> GetParentKeySelector()
        {
            return e => e.ID;
        }
    }
}
