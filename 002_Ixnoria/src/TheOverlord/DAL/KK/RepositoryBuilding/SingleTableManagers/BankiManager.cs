/*
 * Fetches the whole Banki table with no filtering, unlike the other managers here, which narrow
 * rows by IDs taken from already-loaded tables; ToArray runs the query at once against the given
 * context.
 */
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class BankiManager : KKSingleTableManagerBase<KKContext, Banki>
    {
        public BankiManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Banki> includeChecker, bool disposeContext) : 
            base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Banki[] Download(KKContext context)
        {
            return context.Banki.ToArray();
        }
    }
}
