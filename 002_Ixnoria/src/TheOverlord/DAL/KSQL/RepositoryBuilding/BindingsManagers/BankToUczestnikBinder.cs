/*
 * Gives KSQLBinderBase the key selectors and assigners that link Bank and Uczestnik records: the
 * keys are Bank.IdUczestnika and Uczestnik.ID, a Uczestnik receives the whole Bank array, and a
 * Bank receives a single Uczestnik.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class BankToUczestnikBinder : KSQLBinderBase<KSQL.KSQLModels.Bank, Uczestnik>
    {
        protected override Action<KSQL.KSQLModels.Uczestnik, KSQL.KSQLModels.Bank[]> GetAssignerChildToParent() => (e, arr) => e.Bank = arr;
        /// <summary>
        /// A null or empty array sets IdUczestnikaNavigation to null; with several entries only the
        /// first is kept.
        /// </summary>
        protected override Action<KSQL.KSQLModels.Bank, KSQL.KSQLModels.Uczestnik[]> GetAssignerParentToChild() => (e, arr) => e.IdUczestnikaNavigation = arr?.FirstOrDefault();
        protected override Func<KSQL.KSQLModels.Uczestnik, int?> GetChildKeySelector() => e => e.ID;
        protected override Func<KSQL.KSQLModels.Bank, int?> GetParentKeySelector() => e => e.IdUczestnika;
    }
}
