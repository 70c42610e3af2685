/*
 * Loads the WierzytelnoscUczestnika rows whose IdUczestnika matches a Uczestnik row already loaded
 * in this build. It mirrors the Dluznik-side manager, and these rows supply half of the keys the
 * Wierzytelnosc manager reads.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

class WierzytelnoscUczestnikaManager : KSQLSingleTableManagerBase<KSQLContext, WierzytelnoscUczestnika>
{
    public WierzytelnoscUczestnikaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<WierzytelnoscUczestnika> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
    {
    }

    protected override WierzytelnoscUczestnika[] Download(KSQLContext context)
    {
        // Projects the loaded Uczestnik rows to their ID values, which become the keys the link
        // rows are filtered by.
        var uczestnikIds = GetSingleTableData<Uczestnik>().GetEmptyArrayIfNull(x => x.ID);
        // The static lambdas give GetData an equality query for one id, an inclusive min..max
        // range on IdUczestnika, and a Contains query over an id array. With ids 2 and 9, the
        // range form also matches rows whose IdUczestnika is 3 through 8.
        var result = GetData(uczestnikIds, context.WierzytelnoscUczestnika, static (set, id) => set.Where(x => x.IdUczestnika == id).ToArray(), static (set, min, max) => set.Where(x => min <= x.IdUczestnika && x.IdUczestnika <= max).ToArray(), static (set, arr) => set.Where(x => arr.Contains(x.IdUczestnika)).ToArray());

        return result;
    }

    /// <summary>
    /// Names Uczestnik, the only table Download reads through GetSingleTableData.
    /// </summary>
    protected override Type[] GetDependencies() => [typeof(Uczestnik)];
}
