/*
 * Loads the DecyzjeUww rows for the case IDs returned by GetIdSpraw, filtering context.DecyzjeUww
 * through GetDataByIdSpraw; unlike CzynnosciManager, it declares no dependency list of its own.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class DecyzjeUwwManager : KKSprawaDependentSingleTableManagerBase<KKContext, DecyzjeUww>
    {
        public DecyzjeUwwManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<DecyzjeUww> includeChecker, bool disposeContext) : 
            base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override DecyzjeUww[] Download(KKContext context)
        {
            var idSpraw = GetIdSpraw();
            return GetDataByIdSpraw(idSpraw, context.DecyzjeUww);
        }
    }
}
