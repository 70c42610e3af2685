/*
 * Supplies KSQLBinderBase with the key selectors and assigners that link ZwolnienieDluznika
 * records to the Dluznik record named by their IdDluznika, with both keys read as nullable int.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class ZwolnienieDluznikaToDluznikBinder : KSQLBinderBase<ZwolnienieDluznika, Dluznik>
    {
        protected override Action<Dluznik, ZwolnienieDluznika[]> GetAssignerChildToParent() => (e, arr) => e.ZwolnienieDluznika = arr;

        /// <summary>
        /// Keeps only the first matched Dluznik, and a null or empty array leaves the navigation
        /// null.
        /// </summary>
        protected override Action<ZwolnienieDluznika, Dluznik[]> GetAssignerParentToChild() => (zd, zzd) => zd.IdDluznikaNavigation = zzd?.FirstOrDefault();

        protected override Func<Dluznik, int?> GetChildKeySelector() => (e) => e.ID;

        protected override Func<ZwolnienieDluznika, int?> GetParentKeySelector() => (zz) => zz.IdDluznika;
    }
}
