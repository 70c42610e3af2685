/*
 * Binds KspWplacajacy records to Ksp records for KSQLBinderBase, using KspWplacajacy.IdKsp and
 * Ksp.ID as the keys and assigning in both directions.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KspWplacajacyToKspBinder : KSQLBinderBase<KspWplacajacy, Ksp>
    {
        protected override Action<Ksp, KspWplacajacy[]> GetAssignerChildToParent()
        {
            // The Ksp gets the KspWplacajacy array itself, not a copy made here.
            return (e, arr) => e.KspWplacajacy = arr;
        }

        protected override Action<KspWplacajacy, Ksp[]> GetAssignerParentToChild()
        {
            // Null or empty arrays leave IdKspNavigation null; otherwise the first Ksp is used.
            return (e, arr) => e.IdKspNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Ksp, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<KspWplacajacy, int?> GetParentKeySelector()
        {
            return e => e.IdKsp;
        }
    }
}
