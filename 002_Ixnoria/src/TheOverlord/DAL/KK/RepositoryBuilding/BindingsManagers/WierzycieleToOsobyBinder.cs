/*
 * Links Wierzyciele to Osoby the same way, with the parent's IdOsoba as its key and the child's ID
 * as the child's key.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class WierzycieleToOsobyBinder : KKBinderBase<Wierzyciele, Osoby>
{
    protected override Action<Osoby, Wierzyciele[]> GetAssignerChildToParent()
    {
        // Stores the array as given, null included.
        return static (e, arr) => e.WierzycieleNavigation = arr;
    }
    protected override Action<Wierzyciele, Osoby[]> GetAssignerParentToChild()
    {
        // Yields null for a null or empty array; SingleOrDefault throws if more than one Osoby is
        // passed.
        return static (e, arr) => e.OsobyNavigation = arr?.SingleOrDefault();
    }
    protected override Func<Osoby, int?> GetChildKeySelector()
    {
        return static dane => dane.ID;
    }
    protected override Func<Wierzyciele, int?> GetParentKeySelector()
    {
        return static dane => dane.IdOsoba;
    }
}
