/*
 * Links AdresDluznika to Dluznik for KSQLBinderBase, pairing AdresDluznika.IdDluznika with
 * Dluznik.ID and giving each side an assigner for its matched records.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class AdresDluznikaToDluznikBinder : KSQLBinderBase<AdresDluznika, Dluznik>
    {
        protected override Action<Dluznik, AdresDluznika[]> GetAssignerChildToParent()
        {
            // The array passed in becomes the Dluznik.AdresDluznika collection as it is.
            return (e, arr) => e.AdresDluznika = arr;
        }

        protected override Action<AdresDluznika, Dluznik[]> GetAssignerParentToChild()
        {
            // FirstOrDefault turns a null or empty array into a null IdDluznikaNavigation and
            // drops any matches after the first.
            return (e, arr) => e.IdDluznikaNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Dluznik, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<AdresDluznika, int?> GetParentKeySelector()
        {
            return e => e.IdDluznika;
        }
    }
}
