/*
 * Loads the DokumentySkanowane rows for the case IDs returned by GetIdSpraw, using the same
 * GetDataByIdSpraw filter as the other case-dependent managers; it declares no dependency list of
 * its own.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class DokumentySkanowaneManager : KKSprawaDependentSingleTableManagerBase<KKContext, DokumentySkanowane>
    {
        public DokumentySkanowaneManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<DokumentySkanowane> includeChecker, bool disposeContext) :
            base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override DokumentySkanowane[] Download(KKContext context)
        {
            int[] idSpraw = GetIdSpraw();
            return GetDataByIdSpraw(idSpraw, context.DokumentySkanowane);
        }
    }
}
