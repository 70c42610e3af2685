/*
 * Links Sprawy to SprawyStatus for the base binder: the child's IdSprawy is matched against the
 * parent's ID, and the matched entities are stored in the navigation properties on both sides.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToSprawyStatusBinder : KKBinderBase<Sprawy, SprawyStatus>
{
    protected override Action<SprawyStatus, Sprawy[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.IdSprawyNavigation = arr?.SingleOrDefault();
    }

    protected override Action<Sprawy, SprawyStatus[]> GetAssignerParentToChild()
    {
        // The array is stored as given, so a null array leaves the parent's SprawyStatusNavigation
        // null.
        return (e, arr) => e.SprawyStatusNavigation = arr;
    }

    protected override Func<SprawyStatus, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }

    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
