/*
 * Supplies KKBinderBase with the keys and assigners that link Dluznicy parents to
 * NieruchomosciWSprawie children. Each child has one debtor and each debtor can have many
 * properties.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class DluznicyToNieruchomosciWSprawieBinder : KKBinderBase<Dluznicy, NieruchomosciWSprawie>
    {
        protected override Action<NieruchomosciWSprawie, Dluznicy[]?> GetAssignerChildToParent()
        {
            // The "?." yields null for a null array, while SingleOrDefault throws if more than one
            // debtor is passed.
            return (e, arr) => e.IdDluznicyNavigation = arr?.SingleOrDefault();
        }

        protected override Action<Dluznicy, NieruchomosciWSprawie[]?> GetAssignerParentToChild()
        {
            // The array is stored as given, so a null array leaves the debtor's property list
            // null.
            return (e, arr) => e.NieruchomosciWSprawieNavigation = arr;
        }

        protected override Func<NieruchomosciWSprawie, int?> GetChildKeySelector()
        {
            // The child's IdDluznik is compared against the parent's ID below.
            return (e) => e.IdDluznik;
        }

        protected override Func<Dluznicy, int?> GetParentKeySelector()
        {
            return (e) => e.ID;
        }
    }
}
