/*
 * Gives KSQLBinderBase the keys and setters that link KontoDluznika to KontoBankowe, pairing
 * KontoBankowe.ID with the nullable foreign key IdKontaBankowego.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class KontoDluznikaToKontoBankoweBinder: KSQLBinderBase<KontoDluznika, KontoBankowe>
{
    protected override Func<KontoBankowe, int?> GetChildKeySelector() => e => e.ID;
    protected override Func<KontoDluznika, int?> GetParentKeySelector() => e => e.IdKontaBankowego;
    
    protected override Action<KontoBankowe, KontoDluznika[]> GetAssignerChildToParent() => (e,arr) => e.KontoDluznika = arr;
    /// <summary>
    /// Keeps only the first KontoBankowe of arr; a null or empty arr sets the navigation to null.
    /// </summary>
    protected override Action<KontoDluznika, KontoBankowe[]> GetAssignerParentToChild() => (e,arr) => e.IdKontaBankowegoNavigation = arr?.FirstOrDefault();
}
