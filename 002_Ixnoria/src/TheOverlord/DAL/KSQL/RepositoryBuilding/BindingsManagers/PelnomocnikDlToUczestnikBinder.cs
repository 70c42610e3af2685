/*
 * Links each PelnomocnikDl to its Uczestnik through KSQLBinderBase, with
 * PelnomocnikDl.IdUczestnika and Uczestnik.ID as the nullable int keys and an assigner for each
 * direction.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    // Mapowanie z PelnomocnikDl do Uczestnik
    internal class PelnomocnikDlToUczestnikBinder : KSQLBinderBase<PelnomocnikDl, Uczestnik>
    {
        /// <summary>
        /// The Uczestnik's PelnomocnikDl collection is replaced by the given array, not added to.
        /// </summary>
        protected override Action<Uczestnik, PelnomocnikDl[]> GetAssignerChildToParent()
            => (parentModel, childModels) => parentModel.PelnomocnikDl = childModels;

        /// <summary>
        /// Null or empty input leaves IdUczestnikaNavigation null.
        /// </summary>
        protected override Action<PelnomocnikDl, Uczestnik[]> GetAssignerParentToChild()
            => (childModel, parentModels) => childModel.IdUczestnikaNavigation = parentModels?.FirstOrDefault();

        protected override Func<Uczestnik, int?> GetChildKeySelector()
            => model => model.ID;

        protected override Func<PelnomocnikDl, int?> GetParentKeySelector()
            => model => model.IdUczestnika;
    }
}
