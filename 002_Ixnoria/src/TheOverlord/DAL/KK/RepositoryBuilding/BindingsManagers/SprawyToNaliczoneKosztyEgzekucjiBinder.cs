/*
 * Links each Sprawy row with its NaliczoneKosztyEgzekucji rows by giving KKBinderBase a key
 * selector for each side and an assigner for each direction. A child's nullable IdSprawy is
 * compared with the parent's nullable ID.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    class SprawyToNaliczoneKosztyEgzekucjiBinder : KKBinderBase<Sprawy, NaliczoneKosztyEgzekucji>
    {
        public SprawyToNaliczoneKosztyEgzekucjiBinder()
        {

        }

        protected override Action<NaliczoneKosztyEgzekucji, Sprawy[]> GetAssignerChildToParent()
        {
            // The null-conditional leaves the navigation null for a null array. SingleOrDefault
            // also gives null for an empty array, but throws if two or more parents are passed.
            return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
        }

        protected override Action<Sprawy, NaliczoneKosztyEgzekucji[]> GetAssignerParentToChild()
        {
            // The Sprawy keeps a reference to the array it is given, not a new collection.
            return (e, arr) => e.NaliczoneKosztyEgzekucjiNavigation = arr;
        }

        protected override Func<NaliczoneKosztyEgzekucji, int?> GetChildKeySelector()
        {
            return e => e.IdSprawy;
        }

        protected override Func<Sprawy, int?> GetParentKeySelector()
        {
            return e => e.ID;
        }
    }
}
