/*
 * Gives KSQLBinderBase the keys and setters that link KontoUczestnika to KontoBankowe through
 * KontoBankowe.ID and KontoUczestnika.IdKontaBankowego.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class KontoUczestnikaToKontoBankoweBinder: KSQLBinderBase<KontoUczestnika, KontoBankowe>
{
    protected override Func<KontoBankowe, int?> GetChildKeySelector() => e => e.ID;
    protected override Func<KontoUczestnika, int?> GetParentKeySelector() => e => e.IdKontaBankowego;

    /// <summary>
    /// The array reference is assigned as given, so the KontoBankowe holds that same array
    /// instance, or null if arr is null.
    /// </summary>
    protected override Action<KontoBankowe, KontoUczestnika[]> GetAssignerChildToParent() => (e,arr) => e.KontoUczestnika = arr;
    /// <summary>
    /// A null or empty arr yields a null navigation; any match after the first is dropped.
    /// </summary>
    protected override Action<KontoUczestnika, KontoBankowe[]> GetAssignerParentToChild() => (e,arr) => e.IdKontaBankowegoNavigation = arr?.FirstOrDefault();
}
