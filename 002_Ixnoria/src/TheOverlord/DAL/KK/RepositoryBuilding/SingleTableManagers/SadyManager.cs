/*
 * Loads the whole Sady table from KKContext with no filtering and declares no dependencies of its
 * own. Download materialises every row with ToArray, so the full table is read each time it runs.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class SadyManager : KKSingleTableManagerBase<KKContext, Sady>
    {
        public SadyManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Sady> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Sady[] Download(KKContext context)
        {
            Sady[] data = context.Sady.ToArray();
            return data;
        }
    }
}
