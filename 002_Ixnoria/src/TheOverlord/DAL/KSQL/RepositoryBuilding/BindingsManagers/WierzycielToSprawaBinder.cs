/*
 * Joins Wierzyciel to Sprawa by pairing Wierzyciel.IdSprawy with Sprawa.ID. It gives the base
 * binder both key selectors and both assigners.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WierzycielToSprawaBinder : KSQLBinderBase<Wierzyciel, Sprawa>
    {
        protected override System.Action<Sprawa, Wierzyciel[]> GetAssignerChildToParent()
        {
            // The Sprawa stores the whole array it is given, unchanged, even when it is null.
            return (e, arr) => e.Wierzyciel = arr;
        }

        protected override System.Action<Wierzyciel, Sprawa[]> GetAssignerParentToChild()
        {
            // Picks the first Sprawa, or null when the array is null or empty.
            return (e, arr) => e.IdSprawyNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Sprawa, int?> GetChildKeySelector()
        {
            return (e => e.ID);
        }

        protected override Func<Wierzyciel, int?> GetParentKeySelector()
        {
            return (e => e.IdSprawy);
        }
    }
}
