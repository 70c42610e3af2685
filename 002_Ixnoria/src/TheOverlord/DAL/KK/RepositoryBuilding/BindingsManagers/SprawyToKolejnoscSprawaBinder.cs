/*
 * Links Sprawy records with their Kolejnoscsprawa rows through KKBinderBase. The key selectors
 * return IdSprawy for the child and ID for the parent.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class SprawyToKolejnoscSprawaBinder : KKBinderBase<Sprawy, Kolejnoscsprawa>
    {
        protected override Action<Kolejnoscsprawa, Sprawy[]> GetAssignerChildToParent()
            => (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();

        protected override Action<Sprawy, Kolejnoscsprawa[]> GetAssignerParentToChild()
            => (e, arr) => e.KolejnoscSprawaNavigation = arr;

        protected override Func<Kolejnoscsprawa, int?> GetChildKeySelector()
            => (e) => e.IdSprawy;

        protected override Func<Sprawy, int?> GetParentKeySelector()
            => (e) => e.ID;
    }
}
