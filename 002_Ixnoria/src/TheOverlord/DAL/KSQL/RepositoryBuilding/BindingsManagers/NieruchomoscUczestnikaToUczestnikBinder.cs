/*
 * Supplies KSQLBinderBase with the link between Uczestnik and NieruchomoscUczestnika: a Uczestnik
 * takes the whole NieruchomoscUczestnika array, each NieruchomoscUczestnika takes one Uczestnik,
 * and the keys are Uczestnik.ID and NieruchomoscUczestnika.IdUczestnika.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class NieruchomoscUczestnikaToUczestnikBinder
        : KSQLBinderBase<NieruchomoscUczestnika, Uczestnik>
    {
        protected override Action<Uczestnik, NieruchomoscUczestnika[]> GetAssignerChildToParent() =>
            (e, arr) => e.NieruchomoscUczestnika = arr;

        /// <summary>
        /// IdUczestnikaNavigation is null when the array is null or empty, and is the first
        /// Uczestnik when several are given.
        /// </summary>
        protected override Action<NieruchomoscUczestnika, Uczestnik[]> GetAssignerParentToChild() =>
            (e, arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();

        protected override Func<Uczestnik, int?> GetChildKeySelector() =>
            e => e.ID;

        protected override Func<NieruchomoscUczestnika, int?> GetParentKeySelector() =>
            e => e.IdUczestnika;
    }
}
