/*
 * Links each Pelnomocnictwo to its Pelnomocnik through KSQLBinderBase, which gets nullable int
 * keys from Pelnomocnictwo.IdPelnomocnika and Pelnomocnik.ID, plus two assigners that set the
 * navigation from both sides.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    // Mapowanie z Pelnomocnictwo do Pelnomocnika
    internal class PelnomocnictwoToPelnomocnikBinder : KSQLBinderBase<Pelnomocnictwo, Pelnomocnik>
    {
        protected override Action<Pelnomocnik, Pelnomocnictwo[]> GetAssignerChildToParent()
            => (parentModel, childModels) => parentModel.Pelnomocnictwo = childModels;

        /// <summary>
        /// A null or empty parentModels leaves IdPelnomocnikaNavigation null; if several are
        /// passed, only the first is kept.
        /// </summary>
        protected override Action<Pelnomocnictwo, Pelnomocnik[]> GetAssignerParentToChild()
            => (childModel, parentModels) => childModel.IdPelnomocnikaNavigation = parentModels?.FirstOrDefault();

        protected override Func<Pelnomocnik, int?> GetChildKeySelector()
            => model => model.ID;

        protected override Func<Pelnomocnictwo, int?> GetParentKeySelector()
            => model => model.IdPelnomocnika;
    }
}
