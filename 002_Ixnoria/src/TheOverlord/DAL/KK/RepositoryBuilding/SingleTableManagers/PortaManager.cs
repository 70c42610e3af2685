/*
 * Loads Porta rows from KKContextPRZ rather than KKContext, filtered by the IDs from GetIdSpraw.
 * Download passes those IDs and the Porta set to GetDataByIdSpraw. The constructor only forwards
 * its arguments to the base.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class PortaManager : KKSprawaDependentSingleTableManagerBase<KKContextPRZ, Porta>
    {
        public PortaManager(Func<KKContextPRZ> contextFactoryMethod, IKKIncludeChecker<Porta> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Porta[] Download(KKContextPRZ context)
        {
            int[] idSpraw = GetIdSpraw();
            Porta[] data = GetDataByIdSpraw(idSpraw, context.Porta);
            return data;
        }
    }
}
