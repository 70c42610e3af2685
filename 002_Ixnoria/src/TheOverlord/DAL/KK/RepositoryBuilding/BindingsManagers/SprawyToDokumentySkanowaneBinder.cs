/*
 * Hands the base binder the delegates linking Sprawy to DokumentySkanowane.
 * DokumentySkanowane.IdSprawy is matched with Sprawy.ID, and the assigners set the parent
 * navigation on each document and the child array on each Sprawy.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class SprawyToDokumentySkanowaneBinder : KKBinderBase<Sprawy, DokumentySkanowane>
{
    protected override Action<DokumentySkanowane, Sprawy[]> GetAssignerChildToParent()
    {
        // A null or empty array leaves IdSprawyNavigation null. If the array has two or more
        // elements, SingleOrDefault throws.
        return (e, arr) => e.IdSprawyNavigation = arr?.SingleOrDefault();
    }
    protected override Action<Sprawy, DokumentySkanowane[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.DokumentySkanowaneNavigation = arr;
    }
    protected override Func<DokumentySkanowane, int?> GetChildKeySelector()
    {
        return e => e.IdSprawy;
    }
    protected override Func<Sprawy, int?> GetParentKeySelector()
    {
        return e => e.ID;
    }
}
