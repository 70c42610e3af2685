/*
 * Links Czynnosc and Sprawa records for KSQLBinderBase: the keys are Czynnosc.IdSprawy and
 * Sprawa.ID, a Sprawa stores the whole Czynnosc array, and a Czynnosc stores one Sprawa.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class CzynnoscToSprawaBinder : KSQLBinderBase<KSQL.KSQLModels.Czynnosc, KSQL.KSQLModels.Sprawa>
    {
        /// <summary>
        /// The array is stored as passed, so a null array leaves Sprawa.Czynnosc null.
        /// </summary>
        protected override Action<KSQL.KSQLModels.Sprawa, KSQL.KSQLModels.Czynnosc[]> GetAssignerChildToParent() => (e, arr) => e.Czynnosc = arr;
        /// <summary>
        /// Null or empty input gives a null IdSprawyNavigation; with several matches only the first
        /// is used.
        /// </summary>
        protected override Action<KSQL.KSQLModels.Czynnosc, KSQL.KSQLModels.Sprawa[]> GetAssignerParentToChild() => (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();
        protected override Func<KSQL.KSQLModels.Sprawa, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<KSQL.KSQLModels.Czynnosc, int?> GetParentKeySelector() => e => e.IdSprawy;
    }
}
