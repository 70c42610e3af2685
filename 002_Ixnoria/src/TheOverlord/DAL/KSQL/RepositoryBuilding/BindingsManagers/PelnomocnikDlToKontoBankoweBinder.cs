/*
 * Links each PelnomocnikDl to its KontoBankowe through KSQLBinderBase, keyed on
 * PelnomocnikDl.IdKonta and KontoBankowe.ID as nullable ints, and fills the navigation on both
 * sides.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    // Mapowanie z PelnomocnikDl do KontoBankowe
    internal class PelnomocnikDlToKontoBankoweBinder : KSQLBinderBase<PelnomocnikDl, KontoBankowe>
    {
        protected override Action<KontoBankowe, PelnomocnikDl[]> GetAssignerChildToParent()
            => (parentModel, childModels) => parentModel.PelnomocnikDl = childModels;

        /// <summary>
        /// IdKontaNavigation becomes the first KontoBankowe passed, or null when parentModels is
        /// null or empty; any further entries are ignored.
        /// </summary>
        protected override Action<PelnomocnikDl, KontoBankowe[]> GetAssignerParentToChild()
            => (childModel, parentModels) => childModel.IdKontaNavigation = parentModels?.FirstOrDefault();

        protected override Func<KontoBankowe, int?> GetChildKeySelector()
            => model => model.ID;

        protected override Func<PelnomocnikDl, int?> GetParentKeySelector()
            => model => model.IdKonta;
    }
}
