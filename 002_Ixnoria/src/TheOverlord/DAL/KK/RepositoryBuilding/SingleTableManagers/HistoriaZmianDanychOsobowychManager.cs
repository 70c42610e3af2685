/*
 * Fetches HistoriaZmianDanychOsobowych rows from the KKContextHIST context, limited to the IDs
 * supplied by GetIdSpraw from the KKSprawaDependentSingleTableManagerBase base.
 */
using System;

using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class HistoriaZmianDanychOsobowychManager : KKSprawaDependentSingleTableManagerBase<KKContextHIST, HistoriaZmianDanychOsobowych>
    {
        public HistoriaZmianDanychOsobowychManager(Func<KKContextHIST> contextFactoryMethod, IKKIncludeChecker<HistoriaZmianDanychOsobowych> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override HistoriaZmianDanychOsobowych[] Download(KKContextHIST context)
        {
            // The ID array and the entity set go together to GetDataByIdSpraw, which builds the
            // filtered result; this class adds no query logic of its own.
            int[] idSprawArr = GetIdSpraw();
            HistoriaZmianDanychOsobowych[] result = GetDataByIdSpraw(idSprawArr, context.HistoriaZmianDanychOsobowych);

            return result;
        }
    }
}
