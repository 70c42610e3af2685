/*
 * Supplies KSQLBinderBase with the delegates for linking WierzytelnoscUczestnika to Wierzytelnosc.
 * Wierzytelnosc.ID is paired with the nullable IdWierzytelnosci, and both navigation properties
 * are filled from the given arrays.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class WierzytelnoscUczestnikaToWierzytelnoscBinder : 
        KSQLBinderBase<WierzytelnoscUczestnika, Wierzytelnosc>

    {
        protected override Func<Wierzytelnosc, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<WierzytelnoscUczestnika, int?> GetParentKeySelector() => e => e.IdWierzytelnosci;
        /// <summary>
        /// Wierzytelnosc keeps the whole array reference, which holds all of its
        /// WierzytelnoscUczestnika entries.
        /// </summary>
        protected override Action<Wierzytelnosc, WierzytelnoscUczestnika[]> GetAssignerChildToParent() => (e, arr) => e.WierzytelnoscUczestnika = arr;
        /// <summary>
        /// Reduces the array to its first Wierzytelnosc, and yields null for a null or empty array.
        /// </summary>
        protected override Action<WierzytelnoscUczestnika, Wierzytelnosc[]> GetAssignerParentToChild() => (e, arr) => e.IdWierzytelnosciNavigation = arr?.FirstOrDefault();
    }
}
