/*
 * Links Czynnosci records with their KopertyZwrotkiCzynnosci records by giving KKBinderBase four
 * lambdas. Two key selectors pair a child's IdCzynnosci with a parent's ID, and two assigners set
 * the navigation property on each side.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class CzynnosciToKopertyZwrotkiCzynnosciBinder : KKBinderBase<Czynnosci, KopertyZwrotkiCzynnosci>
{
    /// <summary>
    /// SingleOrDefault throws if more than one Czynnosci is passed for one child, and a null array
    /// leaves the navigation null.
    /// </summary>
    protected override Action<KopertyZwrotkiCzynnosci, Czynnosci[]> GetAssignerChildToParent() => (e, arr)         => e.IdCzynnosciNavigation = arr?.SingleOrDefault();
    protected override Action<Czynnosci, KopertyZwrotkiCzynnosci[]> GetAssignerParentToChild()  => (e, arr)         => e.KopertyZwrotkiCzynnosciNavigation = arr;
    protected override Func<KopertyZwrotkiCzynnosci, int?> GetChildKeySelector()                => (e)           => e.IdCzynnosci;
    protected override Func<Czynnosci, int?> GetParentKeySelector()                           => (e)           => e.ID;
}
