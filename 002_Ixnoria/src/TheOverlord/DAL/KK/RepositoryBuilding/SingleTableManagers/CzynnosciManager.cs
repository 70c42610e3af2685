/*
 * Loads the Czynnosci rows for the case IDs returned by the base class's GetIdSpraw, filtering
 * context.Czynnosci through GetDataByIdSpraw.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class CzynnosciManager : KKSprawaDependentSingleTableManagerBase<KKContext, Czynnosci>
    {
        public CzynnosciManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Czynnosci> includeChecker, bool disposeContext) : 
            base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Czynnosci[] Download(KKContext context)
        {
            var idSpraw = GetIdSpraw();
            return GetDataByIdSpraw(idSpraw, context.Czynnosci);
        }

        /// <summary>
        /// Names Sprawy as the only dependency type, the one listed alongside the case IDs that
        /// Download reads from GetIdSpraw.
        /// </summary>
        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(Sprawy) };
        }
    }
}
