/*
 * Joins Wierzyciel records to AdresDoKorespondencji records by pairing
 * Wierzyciel.IdAdresuDoKorespondencji with the address ID. The base binder gets two key selectors
 * and two assigners, which fill the navigation property on each side.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WierzycielToAdresDoKorespondencjiBinder : KSQLBinderBase<Wierzyciel, AdresDoKorespondencji>
    {
        protected override System.Action<AdresDoKorespondencji, Wierzyciel[]> GetAssignerChildToParent()
        {
            // The address keeps the whole array it is given, so it can hold many Wierzyciel; a
            // null array is stored unchanged.
            return (e, arr) => e.Wierzyciel = arr;
        }

        protected override System.Action<Wierzyciel, AdresDoKorespondencji[]> GetAssignerParentToChild()
        {
            // Only one address is kept: the first element, or null when the array is null or
            // empty.
            return (e, arr) => e.IdAdresuDoKorespondencjiNavigation = arr?.FirstOrDefault();
        }

        protected override Func<AdresDoKorespondencji, int?> GetChildKeySelector()
        {
            return (e => e.ID);
        }

        protected override Func<Wierzyciel, int?> GetParentKeySelector()
        {
            return (e => e.IdAdresuDoKorespondencji);
        }
    }
}
