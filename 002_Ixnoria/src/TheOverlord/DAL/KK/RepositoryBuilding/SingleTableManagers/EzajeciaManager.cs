/*
 * Loads the Ezajecia rows tied to Konta records. It collects the Konta IDs through
 * GetSingleTableData, then hands them to the base GetData to query the Ezajecia set by IdKonto.
 * GetDependencies returns Konta as the single type this download relies on.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers
{
    internal class EzajeciaManager : KKSingleTableManagerBase<KKContext, Ezajecia>
    {
        public EzajeciaManager(Func<KKContext> contextFactoryMethod, IKKIncludeChecker<Ezajecia> includeChecker, bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Ezajecia[] Download(KKContext context)
        {
            // Duplicate IDs are dropped before querying, so Konta IDs 5, 5 and 7 become the array
            // 5, 7.
            int[] kontaArr = GetSingleTableData<Konta>()
                .GetEmptyArrayIfNull()
                .Select(x => x.ID)
                .Distinct()
                .ToArray();

            // GetData receives three query shapes: one IdKonto, an inclusive min-to-max IdKonto
            // range, and membership in the ID array.
            Ezajecia[] result = GetData(kontaArr, context.Ezajecia,
                (set, id) => set.Where(x => x.IdKonto == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdKonto >= min && x.IdKonto <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdKonto.Value)).ToArray()
            );

            return result;
        }

        protected override Type[] GetDependencies()
        {
            Type[] types = new Type[] { typeof(Konta) };
            return types;
        }
    }
}
