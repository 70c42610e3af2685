/*
 * Tells KKBinderBase how Pelnomocnicy link to Osoby; the parent type holds the foreign key here,
 * so Pelnomocnicy.IdOsoba is matched to Osoby.ID and the Osoby side receives the array.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class PelnomocnicyToOsobyBinder : KKBinderBase<Pelnomocnicy, Osoby>
{
    protected override Action<Osoby, Pelnomocnicy[]> GetAssignerChildToParent()
    {
        return (e, arr) => e.PelnomocnicyNavigation = arr;
    }

    protected override Action<Pelnomocnicy, Osoby[]> GetAssignerParentToChild()
    {
        // Each Pelnomocnicy takes at most one Osoby: null on a null or empty array, an exception
        // on two or more.
        return (e, arr) => e.OsobyNavigation = arr?.SingleOrDefault();
    }

    protected override Func<Osoby, int?> GetChildKeySelector()
    {
        return (e) => e.ID;
    }

    protected override Func<Pelnomocnicy, int?> GetParentKeySelector()
    {
        return (e) => e.IdOsoba;
    }
}
