/*
 * Pairs RodzajEgzekucji records with Sprawa records for KSQLBinderBase. The key selectors read
 * Sprawa.ID and RodzajEgzekucji.IdSprawy. The assigners give each Sprawa an array of
 * RodzajEgzekucji, and give each RodzajEgzekucji a single Sprawa.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class RodzajEgzekucjiToSprawaBinder : KSQLBinderBase<RodzajEgzekucji, Sprawa>
    {
        protected override Action<Sprawa, RodzajEgzekucji[]> GetAssignerChildToParent()
            => (Sprawa e, RodzajEgzekucji[] arr) => { e.RodzajEgzekucji = arr; };

        /// <summary>
        /// FirstOrDefault keeps only the first Sprawa, so a null or empty array leaves
        /// IdSprawyNavigation null and any extra elements are dropped.
        /// </summary>
        protected override Action<RodzajEgzekucji, Sprawa[]?> GetAssignerParentToChild()
            => (RodzajEgzekucji e, Sprawa[]? arr) => { e.IdSprawyNavigation = arr?.FirstOrDefault(); };

        protected override Func<Sprawa, int?> GetChildKeySelector()
            => (Sprawa e) => e.ID;

        /// <summary>
        /// This nullable foreign key is the value matched against Sprawa.ID from the selector
        /// above.
        /// </summary>
        protected override Func<RodzajEgzekucji, int?> GetParentKeySelector()
            => (RodzajEgzekucji e) => e.IdSprawy;
    }
}
