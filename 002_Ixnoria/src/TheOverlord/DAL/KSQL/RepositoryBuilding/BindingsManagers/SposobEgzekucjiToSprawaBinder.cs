/*
 * Supplies the four delegates a KSQLBinderBase over SposobEgzekucji and Sprawa needs. The key
 * selectors read Sprawa.ID and SposobEgzekucji.IdSprawy. The assigners set a Sprawa's
 * SposobEgzekucji collection and each SposobEgzekucji's single Sprawa navigation.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class SposobEgzekucjiToSprawaBinder : KSQLBinderBase<SposobEgzekucji, Sprawa>
    {
        protected override Action<Sprawa, SposobEgzekucji[]> GetAssignerChildToParent()
        {
            return (e, arr) => e.SposobEgzekucji = arr;
        }

        protected override Action<SposobEgzekucji, Sprawa[]> GetAssignerParentToChild()
        {
            // A null or empty array leaves IdSprawyNavigation null, and with several matches only
            // the first is kept.
            return (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Sprawa, int?> GetChildKeySelector()
        {
            return e => e.ID;
        }

        protected override Func<SposobEgzekucji, int?> GetParentKeySelector()
        {
            return e => e.IdSprawy;
        }
    }
}
