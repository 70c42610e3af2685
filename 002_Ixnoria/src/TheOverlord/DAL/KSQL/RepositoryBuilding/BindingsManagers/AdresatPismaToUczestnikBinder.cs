/*
 * Links AdresatPisma to Uczestnik for KSQLBinderBase, in the same shape as the Pracownik binding
 * but keyed on AdresatPisma.IdUczestnika against Uczestnik.ID.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class AdresatPismaToUczestnikBinder : KSQLBinderBase<AdresatPisma, Uczestnik>
    {
        protected override Action<Uczestnik, AdresatPisma[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.AdresatPisma = arr;
        }

        protected override Action<AdresatPisma, Uczestnik[]> GetAssignerParentToChild()
        {
            // For example, an array of two Uczestnik sets the navigation to the first of them;
            // null or an empty array sets it to null.
            return (e, arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Uczestnik, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<AdresatPisma, int?> GetParentKeySelector()
        {
            return e => e.IdUczestnika;
        }
    }
}
