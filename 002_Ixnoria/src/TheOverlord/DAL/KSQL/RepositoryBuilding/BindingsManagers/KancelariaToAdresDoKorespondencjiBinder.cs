/*
 * Supplies the delegates linking Kancelaria records to AdresDoKorespondencji records.
 * Kancelaria.IdAdresu is paired with AdresDoKorespondencji.ID, so here the address is the child
 * side, and each side's navigation property is set from an array of records of the other type.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KancelariaToAdresDoKorespondencjiBinder : KSQLBinderBase<Kancelaria, AdresDoKorespondencji>
    {
        protected override Action<AdresDoKorespondencji, Kancelaria[]> GetAssignerChildToParent()
        {
            // Overwrites the address's Kancelaria collection with the given array, null included.
            return (adres, kancelariaArr) => adres.Kancelaria = kancelariaArr;
        }

        protected override Action<Kancelaria, AdresDoKorespondencji[]> GetAssignerParentToChild()
        {
            // Takes the first address only, so a null or empty array sets IdAdresuNavigation to
            // null.
            return (kancelaria, adresArr) => kancelaria.IdAdresuNavigation = adresArr?.FirstOrDefault();
        }

        protected override Func<AdresDoKorespondencji, int?> GetChildKeySelector()
        {
            return adres => adres.ID;
        }

        protected override Func<Kancelaria, int?> GetParentKeySelector()
        {
            return kancelaria => kancelaria.IdAdresu;
        }
    }
}
