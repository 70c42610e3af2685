/*
 * Loads the WierzytelnoscDluznika rows whose IdDluznika matches a Dluznik row already loaded in
 * this build. It first reads the Dluznik table through GetSingleTableData, then filters the link
 * table by those IDs.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

class WierzytelnoscDluznikaManager : KSQLSingleTableManagerBase<KSQLContext, WierzytelnoscDluznika>
{
    public WierzytelnoscDluznikaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<WierzytelnoscDluznika> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
    {
    }

    protected override WierzytelnoscDluznika[] Download(KSQLContext context)
    {
        // Projects the loaded Dluznik rows to their ID values, which become the keys the link rows
        // are filtered by.
        var dluznikIds = GetSingleTableData<Dluznik>().GetEmptyArrayIfNull(x => x.ID);
        // GetData gets three static query shapes over IdDluznika: equality for one id, an
        // inclusive min..max range, and a Contains over an id array. None of the lambdas captures
        // state; each filters only by the arguments GetData passes in.
        var result = GetData(dluznikIds, context.WierzytelnoscDluznika, static (set, id) => set.Where(x => x.IdDluznika == id).ToArray(), static (set, min, max) => set.Where(x => min <= x.IdDluznika && x.IdDluznika <= max).ToArray(), static (set, arr) => set.Where(x => arr.Contains(x.IdDluznika)).ToArray());

        return result;
    }

    /// <summary>
    /// Names Dluznik, the table Download reads through GetSingleTableData.
    /// </summary>
    protected override Type[] GetDependencies() => [typeof(Dluznik)];
}
