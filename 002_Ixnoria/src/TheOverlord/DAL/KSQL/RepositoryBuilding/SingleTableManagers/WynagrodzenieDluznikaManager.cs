/*
 * Fetches the WynagrodzenieDluznika rows that belong to the Dluznik rows already gathered for the
 * same load. The Dluznik IDs are used as keys, and GetData matches them against the IdDluznika
 * column using one of the query delegates passed to it.
 */
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

using DalSet = System.Linq.IQueryable<Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.WynagrodzenieDluznika>;

internal partial class WynagrodzenieDluznikaManager : KSQLSingleTableManagerBase<KSQLContext, WynagrodzenieDluznika>
{
    public WynagrodzenieDluznikaManager(
       System.Func<KSQLContext> contextFactoryMethod,
       IKSQLIncludeChecker<WynagrodzenieDluznika> includeChecker,
       bool disposeContext)
       : base(contextFactoryMethod, includeChecker, disposeContext) {
    }

    protected override WynagrodzenieDluznika[] Download(KSQLContext context)
    {
        // Takes the ID of each Dluznik row that is already loaded. These IDs are matched against
        // IdDluznika, not against this table's own key.
        var loanerIds = GetSingleTableData<Dluznik>().GetEmptyArrayIfNull(x => x.ID);
        return GetData(loanerIds, context.WynagrodzenieDluznika, DownloadByID, DownloadByRange, DownloadByIDs);
    }

    /// <summary>
    /// Download reads Dluznik data through GetSingleTableData, so this manager declares Dluznik as
    /// the table it depends on.
    /// </summary>
    protected override System.Type[] GetDependencies() => new[] { typeof(Dluznik) };

    private static WynagrodzenieDluznika[] DownloadByID(DalSet set, int id) =>
        set.Where(x => x.IdDluznika == id).ToArray();

    /// <summary>
    /// Both bounds are inclusive: min=5, max=8 matches IdDluznika 5, 6, 7 and 8 in one query.
    /// </summary>
    private static WynagrodzenieDluznika[] DownloadByRange(DalSet set, int min, int max) =>
        set.Where(x => x.IdDluznika >= min && x.IdDluznika <= max).ToArray();
}
