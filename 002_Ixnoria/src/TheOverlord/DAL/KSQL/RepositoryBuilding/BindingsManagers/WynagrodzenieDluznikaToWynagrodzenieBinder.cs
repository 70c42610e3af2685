/*
 * Supplies KSQLBinderBase with the delegates that link WynagrodzenieDluznika to Wynagrodzenie,
 * matching Wynagrodzenie.ID against WynagrodzenieDluznika.IdWynagrodzenia.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WynagrodzenieDluznikaToWynagrodzenieBinder : KSQLBinderBase<WynagrodzenieDluznika, Wynagrodzenie>
    {
        /// <summary>
        /// Wynagrodzenie receives every related WynagrodzenieDluznika as one array, replacing any
        /// earlier value.
        /// </summary>
        protected override System.Action<Wynagrodzenie, WynagrodzenieDluznika[]> GetAssignerChildToParent() => (e, arr) => e.WynagrodzenieDluznika = arr;

        /// <summary>
        /// The ?. operator and FirstOrDefault give null for a null or empty array.
        /// </summary>
        protected override System.Action<WynagrodzenieDluznika, Wynagrodzenie[]> GetAssignerParentToChild() => (e, arr) => e.IdWynagrodzeniaNavigation = arr?.FirstOrDefault();

        protected override System.Func<Wynagrodzenie, int?> GetChildKeySelector() => e => e.ID;

        protected override System.Func<WynagrodzenieDluznika, int?> GetParentKeySelector() => e => e.IdWynagrodzenia;
    }
}
