/*
 * Downloads the entire KolejnoscRoszczen table from KKContext with no filter, and does not
 * override GetDependencies.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class KolejnoscRoszczenManager : KKSingleTableManagerBase<KKContext, KolejnoscRoszczen>
    {
        public KolejnoscRoszczenManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<KolejnoscRoszczen> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override KolejnoscRoszczen[] Download(KKContext context)
        {
            // ToArray runs the query immediately and materialises every row while the given
            // context is in use; an empty table yields an empty array.
            KolejnoscRoszczen[] result = context.KolejnoscRoszczen.ToArray();
            return result;
        }
    }
}
