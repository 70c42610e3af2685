/*
 * Loads the DecyzjeZus rows for the case IDs returned by GetIdSpraw, filtering context.DecyzjeZus
 * through GetDataByIdSpraw; like DecyzjeUwwManager, it declares no dependency list of its own.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class DecyzjeZusManager : KKSprawaDependentSingleTableManagerBase<KKContext, DecyzjeZus>
    {
        public DecyzjeZusManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<DecyzjeZus> includeChecker, bool disposeContext) : 
            base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override DecyzjeZus[] Download(KKContext context)
        {
            var idSpraw = GetIdSpraw();
            return GetDataByIdSpraw(idSpraw, context.DecyzjeZus);
        }
    }
}
