/*
 * Supplies KSQLBinderBase with the delegates that link WynagrodzenieDluznika and Dluznik: the keys
 * Dluznik.ID and WynagrodzenieDluznika.IdDluznika, plus assigners that fill the navigation
 * property on each side.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WynagrodzenieDluznikaToDluznikBinder : KSQLBinderBase<WynagrodzenieDluznika, Dluznik>
    {
        protected override System.Action<Dluznik, WynagrodzenieDluznika[]> GetAssignerChildToParent() => (e, arr) => e.WynagrodzenieDluznika = arr;

        /// <summary>
        /// A null or empty array sets IdDluznikaNavigation to null, and if several arrive only the
        /// first is kept.
        /// </summary>
        protected override System.Action<WynagrodzenieDluznika, Dluznik[]> GetAssignerParentToChild() => (e, arr) => e.IdDluznikaNavigation = arr?.FirstOrDefault();

        protected override System.Func<Dluznik, int?> GetChildKeySelector() => e => e.ID;

        protected override System.Func<WynagrodzenieDluznika, int?> GetParentKeySelector() => e => e.IdDluznika;
    }
}
