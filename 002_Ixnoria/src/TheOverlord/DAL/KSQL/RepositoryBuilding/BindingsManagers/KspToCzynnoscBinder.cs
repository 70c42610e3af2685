/*
 * Connects Ksp records to Czynnosc records for KSQLBinderBase through Ksp.IdCzynnosci and
 * Czynnosc.ID, with an assigner for each direction.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KspToCzynnoscBinder : KSQLBinderBase<Ksp, Czynnosc>
    {
        protected override Action<Czynnosc, Ksp[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.Ksp = arr;
        }

        protected override Action<Ksp, Czynnosc[]> GetAssignerParentToChild()
        {
            // A Ksp holds one Czynnosc, so from an array of, say, three only the first is
            // assigned; null or empty arrays give null.
            return (e, arr) => e.IdCzynnosciNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Czynnosc, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<Ksp, int?> GetParentKeySelector()
        {
            return e => e.IdCzynnosci;
        }
    }
}
