/*
 * Links Czynnosc and Pracownik records for KSQLBinderBase: the keys are Czynnosc.IdPracownika and
 * Pracownik.ID, a Pracownik receives the whole Czynnosc array, and each Czynnosc receives a single
 * Pracownik.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class CzynnoscToPracownikBinder : KSQLBinderBase<KSQL.KSQLModels.Czynnosc, Pracownik>
    {
        protected override Action<KSQL.KSQLModels.Pracownik, KSQL.KSQLModels.Czynnosc[]> GetAssignerChildToParent() => (e, arr) => e.Czynnosc = arr;
        /// <summary>
        /// Only the first Pracownik in the array is kept; a null or empty array sets
        /// IdPracownikaNavigation to null.
        /// </summary>
        protected override Action<KSQL.KSQLModels.Czynnosc, KSQL.KSQLModels.Pracownik[]> GetAssignerParentToChild() => (e, arr) => e.IdPracownikaNavigation = arr?.FirstOrDefault();
        protected override Func<KSQL.KSQLModels.Pracownik, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<KSQL.KSQLModels.Czynnosc, int?> GetParentKeySelector() => e => e.IdPracownika;
    }
}
