/*
 * Supplies KSQLBinderBase with the key selectors and assigners that link ZwolnienieWierzyciela
 * records to the Wierzyciel record named by their IdWierzyciela, with both keys read as nullable
 * int.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    class ZwolnienieWierzycielaToWierzycielBinder : KSQLBinderBase<ZwolnienieWierzyciela, Wierzyciel>
    {
        protected override Action<Wierzyciel, ZwolnienieWierzyciela[]> GetAssignerChildToParent() => (e, arr) => e.ZwolnienieWierzyciela = arr;

        /// <summary>
        /// If several Wierzyciel records arrive, only the first is kept; a null or empty array sets
        /// the navigation to null.
        /// </summary>
        protected override Action<ZwolnienieWierzyciela, Wierzyciel[]> GetAssignerParentToChild() => (zw, zzw) => zw.IdWierzycielaNavigation = zzw?.FirstOrDefault();

        protected override Func<Wierzyciel, int?> GetChildKeySelector() => (e) => e.ID;

        protected override Func<ZwolnienieWierzyciela, int?> GetParentKeySelector() => (zz) => zz.IdWierzyciela;
    }
}
