/*
 * Supplies KSQLBinderBase with the delegates that link Wynagrodzenie to a Uczestnik through
 * IdPobierajacego, compared against Uczestnik.ID.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WynagrodzenieToUczestnikPobierajacyBinder : KSQLBinderBase<Wynagrodzenie, Uczestnik>
    {
        protected override System.Action<Uczestnik, Wynagrodzenie[]> GetAssignerChildToParent() => (e, arr) => e.WynagrodzenieIdPobierajacegoNavigation = arr;

        /// <summary>
        /// Takes the first Uczestnik from the array, or null when the array is null or empty.
        /// </summary>
        protected override System.Action<Wynagrodzenie, Uczestnik[]> GetAssignerParentToChild() => (e, arr) => e.IdPobierajacegoNavigation = arr?.FirstOrDefault();

        protected override System.Func<Uczestnik, int?> GetChildKeySelector() => e => e.ID;

        /// <summary>
        /// Both selectors return int?, so a Wynagrodzenie without IdPobierajacego yields a null
        /// key.
        /// </summary>
        protected override System.Func<Wynagrodzenie, int?> GetParentKeySelector() => e => e.IdPobierajacego;
    }
}
