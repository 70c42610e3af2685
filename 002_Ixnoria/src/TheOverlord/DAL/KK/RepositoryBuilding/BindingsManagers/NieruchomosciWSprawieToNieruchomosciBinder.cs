/*
 * Supplies KKBinderBase with the delegates that link NieruchomosciWSprawie records to the
 * Nieruchomosci they reference. Two key selectors yield IdNieruchomosci on one side and ID on the
 * other, and two assigners fill the navigation properties in each direction.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class NieruchomosciWSprawieToNieruchomosciBinder : KKBinderBase<NieruchomosciWSprawie, Nieruchomosci>
    {
        protected override Action<Nieruchomosci, NieruchomosciWSprawie[]> GetAssignerChildToParent()
            => (e, arr) => e.NieruchomosciWSprawieNavigation = arr;

        protected override Action<NieruchomosciWSprawie, Nieruchomosci[]> GetAssignerParentToChild()
            => (e, arr) => e.IdNieruchomosciNavigation = arr == null ? null : arr.SingleOrDefault();

        protected override Func<Nieruchomosci, int?> GetChildKeySelector()
            => e => e.ID;

        protected override Func<NieruchomosciWSprawie, int?> GetParentKeySelector()
            => e => e.IdNieruchomosci;
    }
}
