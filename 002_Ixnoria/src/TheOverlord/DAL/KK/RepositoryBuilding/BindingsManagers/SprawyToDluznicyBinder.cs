/*
 * Provides the delegates that pair Dluznicy with their Sprawy by matching Dluznicy.IdSprawy to
 * Sprawy.ID, and that set the navigation properties in both directions.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToDluznicyBinder : KKBinderBase<Sprawy, Dluznicy>
{
    protected override Action<Dluznicy, Sprawy[]> GetAssignerChildToParent()
    {
        // Yields null when the array is null or empty, and throws if it holds more than one
        // Sprawy.
        return (e, arr) => e.IdSprawaNavigation = arr?.SingleOrDefault();
    }
    protected override Action<Sprawy, Dluznicy[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.DluznicyNavigation = arr;
    }
    protected override Func<Dluznicy, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }
    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
