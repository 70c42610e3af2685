/*
 * Gives KSQLBinderBase what it needs to link Czynnosc and Koszt records: the keys are Czynnosc.ID
 * and Koszt.IdCzynnosci, a Czynnosc stores the whole Koszt array, and a Koszt stores one Czynnosc.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class CzynnoscToKosztBinder : KSQLBinderBase<KSQL.KSQLModels.Czynnosc, Koszt>
    {
        /// <summary>
        /// A null or empty array leaves IdCzynnosciNavigation null; entries after the first are
        /// dropped, so [a, b] yields a.
        /// </summary>
        protected override Action<KSQL.KSQLModels.Koszt, KSQL.KSQLModels.Czynnosc[]> GetAssignerChildToParent() => (e, arr) => e.IdCzynnosciNavigation = arr?.FirstOrDefault();
        protected override Action<KSQL.KSQLModels.Czynnosc, KSQL.KSQLModels.Koszt[]> GetAssignerParentToChild() => (e, arr) => e.Koszt = arr;
        protected override Func<KSQL.KSQLModels.Koszt, int?> GetChildKeySelector() => e => e.IdCzynnosci;
        protected override Func<KSQL.KSQLModels.Czynnosc, int?> GetParentKeySelector() => e => e.ID;
    }
}
