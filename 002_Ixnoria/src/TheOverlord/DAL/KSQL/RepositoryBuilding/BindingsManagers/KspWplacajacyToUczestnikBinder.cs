/*
 * Binds KspWplacajacy records to the Uczestnik they refer to by matching
 * KspWplacajacy.IdUczestnika with Uczestnik.ID. Each Uczestnik receives the array of matching
 * KspWplacajacy, and each KspWplacajacy receives a single navigation entry.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Helpers;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KspWplacajacyToUczestnikBinder : KSQLBinderBase<KspWplacajacy, Uczestnik>
    {
        protected override Action<Uczestnik, KspWplacajacy[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.KspWplacajacy = arr;
        }

        protected override Action<KspWplacajacy, Uczestnik[]> GetAssignerParentToChild()
        {
            // When arr is null or empty the navigation becomes null, and when it has several
            // entries only the first is kept.
            return (e, arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Uczestnik, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<KspWplacajacy, int?> GetParentKeySelector()
        {
            // The key is nullable, so a null IdUczestnika matches no Uczestnik ID.
            return e => e.IdUczestnika;
        }
    }
}
