/*
 * Supplies KSQLBinderBase with the key selectors and assigners that link ZwolnienieDluznika
 * records to the Zwolnienie record named by their IdZwolnienia, with both keys read as nullable
 * int.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class ZwolnienieDluznikaToZwolnienieBinder : KSQLBinderBase<ZwolnienieDluznika, Zwolnienie>
    {
        /// <summary>
        /// Stores the given array itself as the collection, replacing whatever it held before.
        /// </summary>
        protected override Action<Zwolnienie, ZwolnienieDluznika[]> GetAssignerChildToParent() => (z, zd) => z.ZwolnienieDluznika = zd;

        /// <summary>
        /// Only the first Zwolnienie is used, and a null or empty array gives a null navigation.
        /// </summary>
        protected override Action<ZwolnienieDluznika, Zwolnienie[]> GetAssignerParentToChild() => (zd, z) => zd.IdZwolnieniaNavigation = z?.FirstOrDefault();

        protected override Func<Zwolnienie, int?> GetChildKeySelector() => (z) => z.ID;

        protected override Func<ZwolnienieDluznika, int?> GetParentKeySelector() => (zd) => zd.IdZwolnienia;
    }
}
