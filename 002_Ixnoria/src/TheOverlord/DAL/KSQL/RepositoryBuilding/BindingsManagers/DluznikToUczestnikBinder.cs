/*
 * Supplies the delegates linking Dluznik records to Uczestnik records. Dluznik.IdUczestnika is
 * paired with Uczestnik.ID, and each side's navigation property is set from an array of records of
 * the other type.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class DluznikToUczestnikBinder : KSQLBinderBase<Dluznik, Uczestnik>
    {
        protected override Action<Uczestnik, Dluznik[]> GetAssignerChildToParent()
        {
            // Replaces the Uczestnik's Dluznik collection with the array as given, null included,
            // rather than appending to it.
            return (uczestnik, dluznikArr) => uczestnik.Dluznik = dluznikArr;
        }

        protected override Action<Dluznik, Uczestnik[]> GetAssignerParentToChild()
        {
            // Only the first element is used, so a null or empty array leaves the reference null.
            return (dluznik, uczestnikArr) => dluznik.IdUczestnikaNavigation = uczestnikArr?.FirstOrDefault();
        }

        protected override Func<Uczestnik, int?> GetChildKeySelector()
        {
            return uczestnik => uczestnik.ID;
        }

        protected override Func<Dluznik, int?> GetParentKeySelector()
        {
            return dluznik => dluznik.IdUczestnika;
        }
    }
}
