/*
 * Supplies KSQLBinderBase with the link between Dluznik and NieruchomoscDluznika: a Dluznik takes
 * the whole NieruchomoscDluznika array, while each NieruchomoscDluznika takes one Dluznik through
 * IdDluznikaNavigation; the keys are Dluznik.ID and NieruchomoscDluznika.IdDluznika.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class NieruchomoscDluznikaToDluznikBinder
        : KSQLBinderBase<NieruchomoscDluznika, Dluznik>
    {
        protected override Action<Dluznik, NieruchomoscDluznika[]> GetAssignerChildToParent() =>
            (e, arr) => e.NieruchomoscDluznika = arr;

        /// <summary>
        /// With a null or empty array the navigation is set to null; with two or more, only the
        /// first Dluznik is used.
        /// </summary>
        protected override Action<NieruchomoscDluznika, Dluznik[]> GetAssignerParentToChild() =>
            (e, arr) => e.IdDluznikaNavigation = arr?.FirstOrDefault();

        protected override Func<Dluznik, int?> GetChildKeySelector() =>
            e => e.ID;

        protected override Func<NieruchomoscDluznika, int?> GetParentKeySelector() =>
            e => e.IdDluznika;
    }
}
