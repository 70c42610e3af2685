/*
 * Loads the whole Szablony table. Unlike the case-dependent managers, Download applies no id
 * filter and turns every row of the context's Szablony set into an array.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal  class SzablonyManager :  KKSingleTableManagerBase<KKContext, Szablony>
    {
        public SzablonyManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Szablony> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Szablony[] Download(KKContext context)
        {
            return context.Szablony.ToArray();
        }
    }
}
