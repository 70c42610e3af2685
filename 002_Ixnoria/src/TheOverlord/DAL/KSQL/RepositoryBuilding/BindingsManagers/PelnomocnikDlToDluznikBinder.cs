/*
 * Links each PelnomocnikDl to its Dluznik through KSQLBinderBase, keyed on
 * PelnomocnikDl.IdDluznika and Dluznik.ID as nullable ints, with an assigner for each direction.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    // Mapowanie z PelnomocnikDl do Dluznik
    internal class PelnomocnikDlToDluznikBinder : KSQLBinderBase<PelnomocnikDl, Dluznik>
    {
        protected override Action<Dluznik, PelnomocnikDl[]> GetAssignerChildToParent()
            => (parentModel, childModels) => parentModel.PelnomocnikDl = childModels;

        /// <summary>
        /// Despite its name, childModel here is the PelnomocnikDl; it gets the first Dluznik, or
        /// null when the array is null or empty.
        /// </summary>
        protected override Action<PelnomocnikDl, Dluznik[]> GetAssignerParentToChild()
            => (childModel, parentModels) => childModel.IdDluznikaNavigation = parentModels?.FirstOrDefault();

        protected override Func<Dluznik, int?> GetChildKeySelector()
            => model => model.ID;

        protected override Func<PelnomocnikDl, int?> GetParentKeySelector()
            => model => model.IdDluznika;
    }
}
