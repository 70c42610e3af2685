/*
 * Loads the SposobEgzekucji rows tied to the case IDs that the base class supplies through
 * GetIdSpraw, using the shared lookup by case ID on the context's SposobEgzekucji set.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class SposobEgzekucjiManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, SposobEgzekucji>
    {
        public SposobEgzekucjiManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<SposobEgzekucji> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override SposobEgzekucji[] Download(KSQLContext context)
        {
            // Case IDs come from the base class, not from state held by this manager.
            var idSprawy = GetIdSpraw();
            return GetDataByIdSpraw(idSprawy, context.SposobEgzekucji);
        }
    }
}
