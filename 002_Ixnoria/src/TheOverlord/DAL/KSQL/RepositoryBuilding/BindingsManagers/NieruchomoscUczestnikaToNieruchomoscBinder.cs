/*
 * Supplies KSQLBinderBase with the link between Nieruchomosc and NieruchomoscUczestnika, keyed by
 * Nieruchomosc.ID and NieruchomoscUczestnika.IdNieruchomosci, with one lambda to fill each side's
 * navigation property.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class NieruchomoscUczestnikaToNieruchomoscBinder
        : KSQLBinderBase<NieruchomoscUczestnika, Nieruchomosc>
    {
        /// <summary>
        /// The array goes into NieruchomoscUczestnikaNavigation, a different property from the
        /// NieruchomoscDluznika one that the NieruchomoscDluznika binder fills on the same
        /// Nieruchomosc.
        /// </summary>
        protected override Action<Nieruchomosc, NieruchomoscUczestnika[]> GetAssignerChildToParent() =>
            (e, arr) => e.NieruchomoscUczestnikaNavigation = arr;

        /// <summary>
        /// A null or empty array leaves IdNieruchomosciNavigation null; otherwise the first
        /// Nieruchomosc is taken.
        /// </summary>
        protected override Action<NieruchomoscUczestnika, Nieruchomosc[]> GetAssignerParentToChild() =>
            (e, arr) => e.IdNieruchomosciNavigation = arr?.FirstOrDefault();

        protected override Func<Nieruchomosc, int?> GetChildKeySelector() =>
            e => e.ID;

        protected override Func<NieruchomoscUczestnika, int?> GetParentKeySelector() =>
            e => e.IdNieruchomosci;
    }
}
