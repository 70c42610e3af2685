/*
 * Supplies KSQLBinderBase with the delegates that link Wynagrodzenie to a Uczestnik through
 * IdWyplacajacego, compared against Uczestnik.ID.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WynagrodzenieToUczestnikWplacajacyBinder : KSQLBinderBase<Wynagrodzenie, Uczestnik>
    {
        /// <summary>
        /// Uczestnik receives the related Wynagrodzenie items as one array, replacing its previous
        /// WynagrodzenieIdWyplacajacegoNavigation.
        /// </summary>
        protected override System.Action<Uczestnik, Wynagrodzenie[]> GetAssignerChildToParent() => (e, arr) => e.WynagrodzenieIdWyplacajacegoNavigation = arr;

        /// <summary>
        /// Null or empty input leaves IdWyplacajacegoNavigation null, and matches beyond the first
        /// are dropped.
        /// </summary>
        protected override System.Action<Wynagrodzenie, Uczestnik[]> GetAssignerParentToChild() => (e, arr) => e.IdWyplacajacegoNavigation = arr?.FirstOrDefault();

        protected override System.Func<Uczestnik, int?> GetChildKeySelector() => e => e.ID;

        protected override System.Func<Wynagrodzenie, int?> GetParentKeySelector() => e => e.IdWyplacajacego;
    }
}
