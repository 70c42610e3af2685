/*
 * Links Dluznicy to Adresy where the parent holds the reference: a debtor's IdAdresDzialalnosc is
 * paired with an address's ID. Each address receives the whole array of debtors pointing at it,
 * and each debtor receives a single address.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

internal class DluznicyToAdresyBinder : KKBinderBase<Dluznicy, Adresy>
{
    protected override Action<Adresy, Dluznicy[]> GetAssignerChildToParent() => (e, arr) => e.DluznicyNavigation = arr;
    /// <summary>
    /// SingleOrDefault throws if two addresses are passed for one debtor, and a null array gives
    /// null.
    /// </summary>
    protected override Action<Dluznicy, Adresy[]> GetAssignerParentToChild() => (e, arr) => e.IdAdresDzialalnoscNavigation = arr?.SingleOrDefault();
    protected override Func<Adresy, int?> GetChildKeySelector()              => (e) => e.ID;
    protected override Func<Dluznicy, int?> GetParentKeySelector()           => (e) => e.IdAdresDzialalnosc;
}
