/*
 * Loads the Kwota rows for the cases this manager covers. Download takes the case ids from
 * GetIdSpraw and lets the base class's GetDataByIdSpraw query the context's Kwota set with them.
 */
using System;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class KwotaManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, Kwota>
    {
        public KwotaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Kwota> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        { }

        protected override Kwota[] Download(KSQLContext context)
        {
            var spr_ids = GetIdSpraw();
            return GetDataByIdSpraw(spr_ids, context.Kwota);
        }
    }
}
