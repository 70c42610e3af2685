/*
 * Supplies the delegates that link Sprawy parents to WyplatyWierzycielowi children: the child's
 * IdSprawy and the parent's ID serve as keys, and the two assigners fill the navigation properties
 * on each side.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToWyplatyWierzycielowiBinder : KKBinderBase<Sprawy, WyplatyWierzycielowi>
{
    protected override Action<WyplatyWierzycielowi, Sprawy[]> GetAssignerChildToParent()
    {
        // SingleOrDefault leaves the navigation null for a null or empty array and throws if more
        // than one Sprawy is passed.
        return static (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }
    protected override Action<Sprawy, WyplatyWierzycielowi[]> GetAssignerParentToChild()
    {
        return static (e, arr) => e.WyplatyWierzycielowiNavigation = arr;
    }
    protected override Func<WyplatyWierzycielowi, int?> GetChildKeySelector()
    {
        return static dane => dane.IdSprawy;
    }
    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return static dane => dane.ID;
    }
}
