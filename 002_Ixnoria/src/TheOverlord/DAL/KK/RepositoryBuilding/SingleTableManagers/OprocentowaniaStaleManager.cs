/*
 * Loads every row of the OprocentowaniaStale table, with no key filter taken from another table's
 * data.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class OprocentowaniaStaleManager : KKSingleTableManagerBase<KKContext, OprocentowaniaStale>
    {
        public OprocentowaniaStaleManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<OprocentowaniaStale> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override OprocentowaniaStale[] Download(KKContext context)
        {
            // ToArray runs the query at once, so all rows are read through the context before
            // Download returns.
            return context.OprocentowaniaStale.ToArray();
        }
    }
}
