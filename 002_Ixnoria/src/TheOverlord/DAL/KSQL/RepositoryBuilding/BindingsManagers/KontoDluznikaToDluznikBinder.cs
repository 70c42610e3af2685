/*
 * Gives KSQLBinderBase the keys and setters that link KontoDluznika to Dluznik, pairing Dluznik.ID
 * with the nullable foreign key IdDluznika.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;

internal class KontoDluznikaToDluznikBinder: KSQLBinderBase<KontoDluznika, Dluznik>
{
    protected override Func<Dluznik, int?> GetChildKeySelector() => e => e.ID;
    protected override Func<KontoDluznika, int?> GetParentKeySelector() => e => e.IdDluznika;
    
    protected override Action<Dluznik, KontoDluznika[]> GetAssignerChildToParent() => (e,arr) => e.KontoDluznika = arr;
    /// <summary>
    /// A null or empty arr leaves IdDluznikaNavigation null; if arr holds several Dluznik, only the
    /// first is kept.
    /// </summary>
    protected override Action<KontoDluznika, Dluznik[]> GetAssignerParentToChild() => (e,arr) => e.IdDluznikaNavigation = arr?.FirstOrDefault();
}
