/*
 * Links each PelnomocnikDl to its AdresDoKorespondencji through KSQLBinderBase, with
 * PelnomocnikDl.IdAdresu and AdresDoKorespondencji.ID as the nullable int keys and one assigner
 * for each direction.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    // Mapowanie z PelnomocnikDl do AdresDoKorespondencji
    internal class PelnomocnikDlToAdresDoKorespondencjiBinder : KSQLBinderBase<PelnomocnikDl, AdresDoKorespondencji>
    {
        /// <summary>
        /// The address receives the whole childModels array as its PelnomocnikDl collection, null
        /// included, with no filtering.
        /// </summary>
        protected override Action<AdresDoKorespondencji, PelnomocnikDl[]> GetAssignerChildToParent()
            => (parentModel, childModels) => parentModel.PelnomocnikDl = childModels;

        /// <summary>
        /// FirstOrDefault keeps at most one address; null or empty input gives null.
        /// </summary>
        protected override Action<PelnomocnikDl, AdresDoKorespondencji[]> GetAssignerParentToChild()
            => (childModel, parentModels) => childModel.IdAdresuNavigation = parentModels?.FirstOrDefault();

        protected override Func<AdresDoKorespondencji, int?> GetChildKeySelector()
            => model => model.ID;

        protected override Func<PelnomocnikDl, int?> GetParentKeySelector()
            => model => model.IdAdresu;
    }
}
