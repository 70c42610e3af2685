/*
 * Gives KSQLBinderBase the delegates that link WierzytelnoscDluznika to Dluznik. Dluznik.ID is the
 * key on one side and the nullable IdDluznika on the other, and each assigner fills a navigation
 * property from an array of matches.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
using Microsoft.Extensions.DependencyInjection;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class WierzytelnoscDluznikaToDluznikBinder : 
        KSQLBinderBase<WierzytelnoscDluznika, Dluznik>

    {
        protected override Func<Dluznik, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<WierzytelnoscDluznika, int?> GetParentKeySelector() => e => e.IdDluznika;
        /// <summary>
        /// The whole array is stored as passed; assigning it keeps the same reference and makes no
        /// copy.
        /// </summary>
        protected override Action<Dluznik, WierzytelnoscDluznika[]> GetAssignerChildToParent() => (e, arr) => e.WierzytelnoscDluznika = arr;
        /// <summary>
        /// Keeps only the first Dluznik, or null when the array is null or empty.
        /// </summary>
        protected override Action<WierzytelnoscDluznika, Dluznik[]> GetAssignerParentToChild() => (e, arr) => e.IdDluznikaNavigation = arr?.FirstOrDefault();
    }
}
