/*
 * Loads the whole Pracownik table in one query, with no filtering and without overriding the
 * dependency list.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class PracownikManager : KSQLSingleTableManagerBase<KSQLContext, Pracownik>
    {
        public PracownikManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Pracownik> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }
        protected override Pracownik[] Download(KSQLContext context)
        {
            // No key set is used, so the result does not depend on what other managers loaded;
            // every row in context.Pracownik is returned.
            return context.Pracownik.ToArray();
        }
    }
}
