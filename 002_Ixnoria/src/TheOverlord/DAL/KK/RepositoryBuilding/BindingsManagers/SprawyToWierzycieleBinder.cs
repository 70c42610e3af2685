/*
 * Links Sprawy to Wierzyciele for the base binder by matching child IdSprawy to parent ID, then
 * fills the navigation property on each side.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToWierzycieleBinder : KKBinderBase<Sprawy, Wierzyciele>
{
    protected override Action<Wierzyciele, Sprawy[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }

    protected override Action<Sprawy, Wierzyciele[]> GetAssignerParentToChild()
    {
        // The parent receives the array reference itself, not a copy.
        return (e, arr) => e.WierzycieleNavigation = arr;
    }

    protected override Func<Wierzyciele, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }

    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
