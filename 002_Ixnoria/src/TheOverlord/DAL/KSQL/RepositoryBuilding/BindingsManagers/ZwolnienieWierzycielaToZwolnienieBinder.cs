/*
 * Supplies KSQLBinderBase with the key selectors and assigners that link ZwolnienieWierzyciela
 * records to the Zwolnienie record named by their IdZwolnienia, with both keys read as nullable
 * int.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class ZwolnienieWierzycielaToZwolnienieBinder : KSQLBinderBase<ZwolnienieWierzyciela, Zwolnienie>
    {
        protected override Action<Zwolnienie, ZwolnienieWierzyciela[]> GetAssignerChildToParent() => (z, zw) => z.ZwolnienieWierzyciela = zw;

        /// <summary>
        /// Takes the first Zwolnienie only, so a null or empty array leaves the navigation null.
        /// </summary>
        protected override Action<ZwolnienieWierzyciela, Zwolnienie[]> GetAssignerParentToChild() => (zw, z) => zw.IdZwolnieniaNavigation = z?.FirstOrDefault();

        protected override Func<Zwolnienie, int?> GetChildKeySelector() => (z) => z.ID;

        /// <summary>
        /// A null IdZwolnienia gives a null key for this record.
        /// </summary>
        protected override Func<ZwolnienieWierzyciela, int?> GetParentKeySelector() => (zw) => zw.IdZwolnienia;
    }
}
