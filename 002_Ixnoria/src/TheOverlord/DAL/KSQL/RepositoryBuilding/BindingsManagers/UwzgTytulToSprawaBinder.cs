/*
 * Links UwzgTytul records to Sprawa records by pairing UwzgTytul.IdSprawy with Sprawa.ID. Each
 * Sprawa receives an array of its UwzgTytul, and each UwzgTytul receives one Sprawa.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class UwzgTytulToSprawaBinder : KSQLBinderBase<UwzgTytul, Sprawa>
    {
        /// <summary>
        /// The whole matched array is stored, so one Sprawa can hold many UwzgTytul entries.
        /// </summary>
        protected override System.Action<Sprawa, UwzgTytul[]> GetAssignerChildToParent() => (e, arr) => e.UwzgTytul = arr;
        /// <summary>
        /// A null array gives null; otherwise the first Sprawa is taken and any further matches are
        /// ignored.
        /// </summary>
        protected override System.Action<UwzgTytul, Sprawa[]> GetAssignerParentToChild() => (e, arr) => e.IdSprawyNavigation = arr is not null ? arr.FirstOrDefault() : default;
        protected override Func<Sprawa, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<UwzgTytul, int?> GetParentKeySelector() => e => e.IdSprawy;
	}
}
