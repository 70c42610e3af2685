/*
 * Links Dluznik and Sprawa records for KSQLBinderBase: the keys are Dluznik.IdSprawy and
 * Sprawa.ID, a Sprawa receives the whole Dluznik array, and a Dluznik receives a single Sprawa.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class DluznikToSprawaBinder : KSQLBinderBase<KSQL.KSQLModels.Dluznik, Sprawa>
    {
        protected override Action<KSQL.KSQLModels.Sprawa, KSQL.KSQLModels.Dluznik[]> GetAssignerChildToParent() => (e, arr)=>e.Dluznik=arr;
        /// <summary>
        /// A null or empty array leaves IdSprawyNavigation null; from [a, b] only a is assigned.
        /// </summary>
        protected override Action<KSQL.KSQLModels.Dluznik, KSQL.KSQLModels.Sprawa[]> GetAssignerParentToChild() => (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();
        protected override Func<KSQL.KSQLModels.Sprawa, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<KSQL.KSQLModels.Dluznik, int?> GetParentKeySelector() => e => e.IdSprawy;
    }
}
