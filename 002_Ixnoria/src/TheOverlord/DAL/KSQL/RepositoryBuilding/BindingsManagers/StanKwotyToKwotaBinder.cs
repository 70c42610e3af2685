/*
 * Supplies the delegates a KSQLBinderBase over StanKwoty and Kwota needs. Kwota is keyed by ID and
 * StanKwoty by IdKwoty. The assigners store a Kwota's StanKwoty array and point each StanKwoty at
 * one Kwota.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class StanKwotyToKwotaBinder : KSQLBinderBase<StanKwoty, Kwota>
    {
        protected override Action<Kwota, StanKwoty[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.StanKwoty = arr;
        }

        protected override Action<StanKwoty, Kwota[]> GetAssignerParentToChild()
        {
            // Takes the first Kwota of the array, or null when the array is null or empty.
            return (e, arr) => e.IdKwotyNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Kwota, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<StanKwoty, int?> GetParentKeySelector()
        {
            return e => e.IdKwoty;
        }
    }
}
