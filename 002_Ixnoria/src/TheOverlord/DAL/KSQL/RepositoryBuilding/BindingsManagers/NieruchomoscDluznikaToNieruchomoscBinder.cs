/*
 * Supplies KSQLBinderBase with the link between Nieruchomosc and NieruchomoscDluznika: a
 * Nieruchomosc takes the whole NieruchomoscDluznika array, each NieruchomoscDluznika takes a
 * single Nieruchomosc, and the keys read are Nieruchomosc.ID and
 * NieruchomoscDluznika.IdNieruchomosci.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class NieruchomoscDluznikaToNieruchomoscBinder
        : KSQLBinderBase<NieruchomoscDluznika, Nieruchomosc>
    {
        protected override Action<Nieruchomosc, NieruchomoscDluznika[]> GetAssignerChildToParent() =>
            (e, arr) => e.NieruchomoscDluznika = arr;

        /// <summary>
        /// The ?. and FirstOrDefault set IdNieruchomosciNavigation to null for a null or empty
        /// array and to the first element otherwise.
        /// </summary>
        protected override Action<NieruchomoscDluznika, Nieruchomosc[]> GetAssignerParentToChild() =>
            (e, arr) => e.IdNieruchomosciNavigation = arr?.FirstOrDefault();

        protected override Func<Nieruchomosc, int?> GetChildKeySelector() =>
            e => e.ID;

        protected override Func<NieruchomoscDluznika, int?> GetParentKeySelector() =>
            e => e.IdNieruchomosci;
    }
}
