/*
 * Joins Wierzyciel to Uczestnik by pairing Wierzyciel.IdUczestnika with Uczestnik.ID. The base
 * binder receives two key selectors and two assigners that fill the links on each side.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class WierzycielToUczestnikBinder : KSQLBinderBase<Wierzyciel, Uczestnik>
    {
        protected override System.Action<Uczestnik, Wierzyciel[]> GetAssignerChildToParent()
        {
            // The Uczestnik keeps the whole array as given.
            return (e, arr) => e.Wierzyciel = arr;
        }

        protected override System.Action<Wierzyciel, Uczestnik[]> GetAssignerParentToChild()
        {
            // Keeps only the first Uczestnik, or null for a null or empty array.
            return (e, arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();
        }

        protected override Func<Uczestnik, int?> GetChildKeySelector()
        {
            return (e => e.ID);
        }

        protected override Func<Wierzyciel, int?> GetParentKeySelector()
        {
            return (e => e.IdUczestnika);
        }
    }
}
