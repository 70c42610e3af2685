/*
 * Gives KSQLBinderBase the keys and setters that link KosztWKsp to Ksp, matching Ksp.ID against
 * the nullable KosztWKsp.IdKsp.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class KosztWKspToKspBinder: KSQLBinderBase<KosztWKsp, Ksp>
{
    protected override Func<Ksp, int?> GetChildKeySelector() => e => e.ID;
    protected override Func<KosztWKsp, int?> GetParentKeySelector() => e => e.IdKsp;
    
    protected override Action<Ksp, KosztWKsp[]> GetAssignerChildToParent() => (e,arr) => e.KosztWKsp = arr;
    /// <summary>
    /// Only the first Ksp in arr is kept; a null or empty arr leaves IdKspNavigation null.
    /// </summary>
    protected override Action<KosztWKsp, Ksp[]> GetAssignerParentToChild() => (e,arr) => e.IdKspNavigation = arr?.FirstOrDefault();
}
