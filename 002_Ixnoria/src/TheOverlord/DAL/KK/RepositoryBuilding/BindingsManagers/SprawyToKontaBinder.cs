/*
 * Links each Sprawy with its Konta rows by IdSprawy and ID, filling only the parent's side.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class SprawyToKontaBinder : KKBinderBase<Sprawy, Konta>
    {
        protected override Action<Konta, Sprawy[]> GetAssignerChildToParent()
            => (a, b) => { };

        protected override Action<Sprawy, Konta[]> GetAssignerParentToChild()
            => (e, arr) => e.Konta = arr?.ToList();

        protected override Func<Konta, int?> GetChildKeySelector()
            => (e) => e.IdSprawy;

        protected override Func<Sprawy, int?> GetParentKeySelector()
            => (e) => e.ID;
    }
}
