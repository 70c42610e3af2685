/*
 * Supplies KSQLBinderBase with the delegates for linking WierzytelnoscUczestnika to Uczestnik.
 * Uczestnik.ID is matched against IdUczestnika, and the assigners set WierzytelnoscUczestnika on
 * Uczestnik and IdUczestnikaNavigation on the other side.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class WierzytelnoscUczestnikaToUczestnikBinder : 
        KSQLBinderBase<WierzytelnoscUczestnika, Uczestnik>

    {
        protected override Func<Uczestnik, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<WierzytelnoscUczestnika, int?> GetParentKeySelector() => e => e.IdUczestnika;
        /// <summary>
        /// Stores the passed array unchanged, including when it is empty.
        /// </summary>
        protected override Action<Uczestnik, WierzytelnoscUczestnika[]> GetAssignerChildToParent() => (e, arr) => e.WierzytelnoscUczestnika = arr;
        /// <summary>
        /// Only the first element is kept, and null results when the array is null or empty.
        /// </summary>
        protected override Action<WierzytelnoscUczestnika, Uczestnik[]> GetAssignerParentToChild() => (e, arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();
    }
}
