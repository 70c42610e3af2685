/*
 * Links Sprawy records to their KsiegaPieniezna rows in both directions via KKBinderBase. The key
 * selectors return IdSprawy for the child and ID for the parent.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class SprawyToKsiegaPienieznaBinder : KKBinderBase<Sprawy, KsiegaPieniezna>
    {
        protected override Action<KsiegaPieniezna, Sprawy[]> GetAssignerChildToParent()
            => (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();

        protected override Action<Sprawy, KsiegaPieniezna[]> GetAssignerParentToChild()
            => (e, arr) => e.KsiegiPieniezneNavigation = arr;

        protected override Func<KsiegaPieniezna, int?> GetChildKeySelector()
            => (e) => e.IdSprawy;

        protected override Func<Sprawy, int?> GetParentKeySelector()
            => (e) => e.ID;
    }
}
