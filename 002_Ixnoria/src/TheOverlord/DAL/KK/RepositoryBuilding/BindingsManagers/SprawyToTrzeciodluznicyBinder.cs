/*
 * Configures the base binder to link Sprawy and Trzeciodluznicy by parent ID and child IdSprawy.
 * Each child is given its single parent, and each parent is given its array of children.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToTrzeciodluznicyBinder : KKBinderBase<Sprawy, Trzeciodluznicy>
{
    protected override Action<Trzeciodluznicy, Sprawy[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }

    protected override Action<Sprawy, Trzeciodluznicy[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.TrzeciodluznicyNavigation = arr;
    }

    protected override Func<Trzeciodluznicy, int?> GetChildKeySelector()
    {
        // Both keys are nullable int, so a child whose IdSprawy is null yields a null key.
        return e => e.IdSprawy;
    }

    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
