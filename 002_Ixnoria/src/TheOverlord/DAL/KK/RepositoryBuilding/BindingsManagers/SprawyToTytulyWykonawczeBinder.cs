/*
 * Gives the base binder the key selectors and assigners that connect Sprawy with TytulyWykonawcze
 * through parent ID and child IdSprawy, filling both navigation properties.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToTytulyWykonawczeBinder : KKBinderBase<Sprawy, TytulyWykonawcze>
{
    protected override Action<Sprawy, TytulyWykonawcze[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.TytulyWykonawczeNavigation = arr;
    }

    protected override Func<TytulyWykonawcze, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }

    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }

    protected override Action<TytulyWykonawcze, Sprawy[]> GetAssignerChildToParent()
    {
        // If the array holds more than one Sprawy, SingleOrDefault throws. If it holds none, the
        // child's IdSprawaNavigation is set to null.
        return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }
}
