/*
 * Tells KKBinderBase how Konta link to Osoby: Konta.IdOsoba is matched to Osoby.ID, and the
 * assigners set each side's navigation from the matched array.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class OsobyToKontaBinder : KKBinderBase<Osoby, Konta>
{
    protected override Action<Konta, Osoby[]> GetAssignerChildToParent()
    {
        // SingleOrDefault yields null for a null or empty array and throws if more than one Osoby
        // arrives.
        return (e, arr) => e.IdOsobaNavigation = arr?.SingleOrDefault();
    }

    protected override Action<Osoby, Konta[]> GetAssignerParentToChild()
    {
        return (e, arr) => e.KontaNavigation = arr;
    }

    protected override Func<Konta, int?> GetChildKeySelector()
    {
        return (e) => e.IdOsoba;
    }

    protected override Func<Osoby, int?> GetParentKeySelector()
    {
        return (e) => e.ID;
    }
}
