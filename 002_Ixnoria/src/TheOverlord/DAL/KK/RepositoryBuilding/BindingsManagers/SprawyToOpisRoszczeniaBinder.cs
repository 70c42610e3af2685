/*
 * Links Sprawy rows with OpisRoszczenia rows through KKBinderBase, supplying nullable int key
 * selectors and one assigner per direction.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    class SprawyToOpisRoszczeniaBinder : KKBinderBase<Sprawy, OpisRoszczenia>
    {
        public SprawyToOpisRoszczeniaBinder()
        {

        }

        protected override Action<OpisRoszczenia, Sprawy[]> GetAssignerChildToParent()
        {
            // A null or empty parent array gives a null navigation. Two or more parents make
            // SingleOrDefault throw.
            return (e, arr) => e.IdSprawyNavigation = arr?.SingleOrDefault();
        }

        protected override Action<Sprawy, OpisRoszczenia[]> GetAssignerParentToChild()
        {
            return (e, arr) => e.OpisRoszczeniaNavigation = arr;
        }

        protected override Func<OpisRoszczenia, int?> GetChildKeySelector()
        {
            // The child's key is its own ID rather than a separate reference column, so a
            // description is paired with the Sprawy whose ID equals its ID.
            return e => e.ID;
        }

        protected override Func<Sprawy, int?> GetParentKeySelector()
        {
            return e => e.ID;
        }
    }
}
