/*
 * Loads the SprawyStatus rows that belong to the cases this manager depends on. Download gets the
 * case ids from GetIdSpraw and passes them with the context's SprawyStatus set to
 * GetDataByIdSpraw, which returns the matching rows.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal  class SprawyStatusManager : KKSprawaDependentSingleTableManagerBase<KKContext, SprawyStatus>
    {
        public SprawyStatusManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<SprawyStatus> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override SprawyStatus[] Download(KKContext context)
        {
            var idSprawy = GetIdSpraw();
            return GetDataByIdSpraw(idSprawy, context.SprawyStatus);
        }
    }
}
