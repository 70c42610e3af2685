/*
 * Links StanSprawy records to Sprawa records through nullable int keys. Each Sprawa receives an
 * array of its StanSprawy, and each StanSprawy receives a single Sprawa.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class StanSprawyToSprawaBinder : KSQLBinderBase<StanSprawy, Sprawa>
    {
        /// <summary>
        /// The whole matched array is stored on the Sprawa, so one case can carry many states.
        /// </summary>
        protected override System.Action<Sprawa, StanSprawy[]> GetAssignerChildToParent() => (e, arr) => e.StanSprawyNavigation = arr;
        /// <summary>
        /// A null array leaves the navigation null; otherwise only the first matched Sprawa is
        /// kept, and an empty array also yields null.
        /// </summary>
        protected override System.Action<StanSprawy, Sprawa[]> GetAssignerParentToChild() => (e, arr) => e.IdSprawyNavigation = arr is not null ? arr.FirstOrDefault() : default;
        protected override Func<Sprawa, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<StanSprawy, int?> GetParentKeySelector() => e => e.IdSprawy;
	}
}
