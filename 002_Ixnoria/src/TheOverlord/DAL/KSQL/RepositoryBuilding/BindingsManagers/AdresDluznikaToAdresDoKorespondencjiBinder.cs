/*
 * Links AdresDluznika to AdresDoKorespondencji for KSQLBinderBase: the key selectors pair an
 * AdresDluznika's IdAdresu with an AdresDoKorespondencji's ID, and the assigners store the matched
 * records on both sides.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class AdresDluznikaToAdresDoKorespondencjiBinder : KSQLBinderBase<AdresDluznika, AdresDoKorespondencji>
    {
        protected override Action<AdresDoKorespondencji, AdresDluznika[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.AdresDluznika = arr;
        }

        protected override Action<AdresDluznika, AdresDoKorespondencji[]> GetAssignerParentToChild()
        {
            // A null or empty array leaves IdAdresuNavigation null; if several records match, only
            // the first is kept.
            return (e, arr) => e.IdAdresuNavigation = arr?.FirstOrDefault();
        }

        protected override Func<AdresDoKorespondencji, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<AdresDluznika, int?> GetParentKeySelector()
        {
            return e => e.IdAdresu;
        }
    }
}
