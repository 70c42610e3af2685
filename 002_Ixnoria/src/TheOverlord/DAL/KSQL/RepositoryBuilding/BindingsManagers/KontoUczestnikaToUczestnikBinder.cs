/*
 * Gives KSQLBinderBase the keys and setters that link KontoUczestnika to Uczestnik, matching
 * Uczestnik.ID against the nullable IdUczestnika.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class KontoUczestnikaToUczestnikBinder: KSQLBinderBase<KontoUczestnika, Uczestnik>
{
    protected override Func<Uczestnik, int?> GetChildKeySelector() => e => e.ID;
    protected override Func<KontoUczestnika, int?> GetParentKeySelector() => e => e.IdUczestnika;
    
    protected override Action<Uczestnik, KontoUczestnika[]> GetAssignerChildToParent() => (e,arr) => e.KontoUczestnika = arr;
    /// <summary>
    /// FirstOrDefault turns a null or empty arr into a null IdUczestnikaNavigation and drops any
    /// match beyond the first.
    /// </summary>
    protected override Action<KontoUczestnika, Uczestnik[]> GetAssignerParentToChild() => (e,arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();
}
