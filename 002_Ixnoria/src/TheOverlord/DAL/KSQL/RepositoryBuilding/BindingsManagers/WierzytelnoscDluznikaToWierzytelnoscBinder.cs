/*
 * Gives KSQLBinderBase the key selectors and assigners that link WierzytelnoscDluznika to
 * Wierzytelnosc. Wierzytelnosc.ID is paired with the nullable IdWierzytelnosci, and both
 * navigation properties are set.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class WierzytelnoscDluznikaToWierzytelnoscBinder : 
        KSQLBinderBase<WierzytelnoscDluznika, Wierzytelnosc>

    {
        protected override Func<Wierzytelnosc, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<WierzytelnoscDluznika, int?> GetParentKeySelector() => e => e.IdWierzytelnosci;
        /// <summary>
        /// Wierzytelnosc gets the array reference itself, so it holds every WierzytelnoscDluznika
        /// in that array.
        /// </summary>
        protected override Action<Wierzytelnosc, WierzytelnoscDluznika[]> GetAssignerChildToParent() => (e, arr) => e.WierzytelnoscDluznika = arr;
        /// <summary>
        /// Turns the array into one reference: its first element, or null if the array is null or
        /// empty.
        /// </summary>
        protected override Action<WierzytelnoscDluznika, Wierzytelnosc[]> GetAssignerParentToChild() => (e, arr) => e.IdWierzytelnosciNavigation = arr?.FirstOrDefault();
    }
}
