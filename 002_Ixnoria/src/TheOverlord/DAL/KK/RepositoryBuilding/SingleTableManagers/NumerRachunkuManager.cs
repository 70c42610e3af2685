/*
 * Loads the NumerRachunku rows referenced by already loaded Konta rows, fetching them by primary
 * key. GetDependencies names Konta so that its data is available when Download reads it.
 */
using System;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class NumerRachunkuManager : KKSingleTableManagerBase<KKContext, NumerRachunku>
    {
        public NumerRachunkuManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<NumerRachunku> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override NumerRachunku[] Download(KKContext context)
        {
            // A null IdRachunek fails the > 0 test, so the ! below never sees null; for example,
            // ids 5, 5, null and 0 give [5].
            var kontaIds = GetSingleTableData<Konta>().GetEmptyArrayIfNull()
                .Where(x => x.IdRachunek > 0).Select(x => x.IdRachunek!.Value).Distinct().ToArray();
            return GetDataByPrimaryKey(kontaIds, context.NumerRachunku);
        }

        protected override Type[] GetDependencies()
        {
            return new[] { typeof(Konta) };
        }
    }
}
