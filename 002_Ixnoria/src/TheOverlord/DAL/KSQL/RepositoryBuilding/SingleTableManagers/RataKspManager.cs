/*
 * Ties the RataKsp manager to KSQLContext through KSQLSingleTableManagerBase and adds nothing
 * beyond construction.
 */
using System;
using System.Linq.Expressions;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal partial class RataKspManager : KSQLSingleTableManagerBase<KSQLContext, RataKsp>
    {
        /// <summary>
        /// All three arguments pass unchanged to the base constructor; nothing else is set up here.
        /// </summary>
        public RataKspManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<RataKsp> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }
    }
}
