/*
 * Links Sprawy records with their KosztySadowe rows through KKBinderBase. The key selectors return
 * IdSprawy for the child and ID for the parent.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class SprawyToKosztySadoweBinder : KKBinderBase<Sprawy, KosztySadowe>
    {
        protected override Action<KosztySadowe, Sprawy[]> GetAssignerChildToParent()
            => (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();

        protected override Action<Sprawy, KosztySadowe[]> GetAssignerParentToChild()
            => (e, arr) => e.KosztySadoweNavigation = arr;

        protected override Func<KosztySadowe, int?> GetChildKeySelector()
            => (e) => e.IdSprawy;

        protected override Func<Sprawy, int?> GetParentKeySelector()
            => (e) => e.ID;
    }
}
