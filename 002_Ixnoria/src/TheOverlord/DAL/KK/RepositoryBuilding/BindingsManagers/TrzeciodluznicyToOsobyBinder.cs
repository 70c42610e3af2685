/*
 * Links Trzeciodluznicy to Osoby with the foreign key on the parent side: the parent's IdOsoba is
 * its key and the child's ID is the child's key.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class TrzeciodluznicyToOsobyBinder : KKBinderBase<Trzeciodluznicy, Osoby>
{
    protected override Action<Osoby, Trzeciodluznicy[]> GetAssignerChildToParent()
    {
        // The array is stored as given, so a null array leaves the navigation null.
        return static (e, arr) => e.TrzeciodluznicyNavigation = arr;
    }
    protected override Action<Trzeciodluznicy, Osoby[]> GetAssignerParentToChild()
    {
        // A parent refers to at most one person: SingleOrDefault gives null for a null or empty
        // array and throws on more than one.
        return static (e, arr) => e.OsobyNavigation = arr?.SingleOrDefault();
    }
    protected override Func<Osoby, int?> GetChildKeySelector()
    {
        return static dane => dane.ID;
    }
    protected override Func<Trzeciodluznicy, int?> GetParentKeySelector()
    {
        return static dane => dane.IdOsoba;
    }
}
