/*
 * Supplies the base binder with the delegates that link Sprawy to Czynnosci. The key selectors
 * match Czynnosci.IdSprawy against Sprawy.ID, and the assigners fill the navigation property on
 * each side.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToCzynnosciBinder : KKBinderBase<Sprawy, Czynnosci>
{
    protected override Action<Czynnosci, Sprawy[]> GetAssignerChildToParent()
    {
        // A null or empty array leaves IdSprawyNavigation null, and more than one element makes
        // SingleOrDefault throw.
        return (e, arr) => e.IdSprawyNavigation = arr?.SingleOrDefault();
    }
    protected override Action<Sprawy, Czynnosci[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.CzynnosciNavigation = arr;
    }
    protected override Func<Czynnosci, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }
    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
