/*
 * Supplies the delegates linking Kancelaria records to Uczestnik records. Kancelaria.IdUs is
 * paired with Uczestnik.ID, and each side's navigation property is set from an array of records of
 * the other type.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KancelariaToUczestnikBinder : KSQLBinderBase<Kancelaria, Uczestnik>
    {
        protected override Action<Uczestnik, Kancelaria[]> GetAssignerChildToParent()
        {
            // Overwrites the Uczestnik's Kancelaria collection with the array as given, null
            // included.
            return (uczestnik, kancelariaArr) => uczestnik.Kancelaria = kancelariaArr;
        }

        protected override Action<Kancelaria, Uczestnik[]> GetAssignerParentToChild()
        {
            // Keeps only the first Uczestnik, so a null or empty array sets IdUsNavigation to
            // null.
            return (kancelaria, kontoArr) => kancelaria.IdUsNavigation = kontoArr?.FirstOrDefault();
        }

        protected override Func<Uczestnik, int?> GetChildKeySelector()
        {
            return uczestnik => uczestnik.ID;
        }

        protected override Func<Kancelaria, int?> GetParentKeySelector()
        {
            return kancelaria => kancelaria.IdUs;
        }
    }
}
