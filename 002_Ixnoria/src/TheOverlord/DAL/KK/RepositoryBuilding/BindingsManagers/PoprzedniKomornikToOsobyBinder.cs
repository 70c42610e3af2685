/*
 * Tells KKBinderBase how PoprzedniKomornik links to Osoby; the parent type carries the key, so
 * PoprzedniKomornik.IdOsoba is compared with Osoby.ID and each side's navigation is filled from
 * the matched array.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class PoprzedniKomornikToOsobyBinder : KKBinderBase<PoprzedniKomornik, Osoby>
{
    protected override Action<Osoby, PoprzedniKomornik[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.PoprzedniKomornikNavigation = arr;
    }

    protected override Action<PoprzedniKomornik, Osoby[]> GetAssignerParentToChild()
    {
        // A null or empty array leaves IdOsobaNavigation null; two or more Osoby make
        // SingleOrDefault throw.
        return (e, arr) => e.IdOsobaNavigation = arr?.SingleOrDefault();
    }

    protected override Func<Osoby, int?> GetChildKeySelector()
    {
        return (e) => e.ID;
    }

    protected override Func<PoprzedniKomornik, int?> GetParentKeySelector()
    {
        return (e) => e.IdOsoba;
    }
}
