/*
 * Gives KSQLBinderBase the key selectors and assigners that join Ksp records to their Sprawa
 * through IdSprawy.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class KspToSprawaBinder : KSQLBinderBase<Ksp, Sprawa>
    {
        protected override Action<Sprawa, Ksp[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.Ksp = arr;
        }

        protected override Action<Ksp, Sprawa[]> GetAssignerParentToChild()
        {
            // Only the first Sprawa is kept; a null or empty array sets IdSprawyNavigation to
            // null.
            return (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Sprawa, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<Ksp, int?> GetParentKeySelector()
        {
            // IdSprawy is int?, so a Ksp without it yields a null key.
            return e => e.IdSprawy;
        }
    }
}
