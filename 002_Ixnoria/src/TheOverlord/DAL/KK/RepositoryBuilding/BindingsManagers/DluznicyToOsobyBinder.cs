/*
 * Supplies KKBinderBase with the keys and assigners for the Dluznicy and Osoby link. Here the
 * debtor holds the reference: its IdOsoba points at Osoby.ID, so each debtor gets one person and
 * each person gets an array of debtors.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class DluznicyToOsobyBinder : KKBinderBase<Dluznicy, Osoby>
    {
        protected override Action<Dluznicy, Osoby[]?> GetAssignerParentToChild()
        {
            // SingleOrDefault throws when more than one Osoby row is passed for a debtor.
            return (e, arr) => e.OsobyNavigation = arr.SingleOrDefault();
        }

        protected override Func<Osoby, int?> GetChildKeySelector()
        {
            return (e) => e.ID;
        }

        protected override Func<Dluznicy, int?> GetParentKeySelector()
        {
            // The parent side supplies the reference, and the child side supplies its own ID.
            return (e) => e.IdOsoba;
        }

        protected override Action<Osoby, Dluznicy[]?> GetAssignerChildToParent()
        {
            return (e, arr) => e.DluznicyNavigation = arr;
        }
    }
}
