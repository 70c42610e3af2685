/*
 * Loads every row of the Bank table into memory with no filter and no dependency on other tables.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class BankManager : KSQLSingleTableManagerBase<KSQLContext, Bank>
    {
        public BankManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Bank> includeChecker, Boolean disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {

        }

        protected override Bank[] Download(KSQLContext context)
        {
            // ToArray runs the query immediately, so the whole table is read here.
            return context.Bank.ToArray();
        }
    }
}
