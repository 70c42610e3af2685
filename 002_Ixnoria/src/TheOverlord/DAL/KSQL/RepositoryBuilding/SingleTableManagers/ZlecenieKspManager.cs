/*
 * Loads the ZlecenieKsp rows of the Ksp rows already gathered by matching their IdKsp column
 * against the Ksp IDs. Download reads the data of its Ksp dependency, and GetData runs one of the
 * query delegates supplied by this class.
 */
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

internal partial class ZlecenieKspManager : KSQLSingleTableManagerBase<KSQLContext, ZlecenieKsp>
{
    public ZlecenieKspManager(
       System.Func<KSQLContext> contextFactoryMethod,
       IKSQLIncludeChecker<ZlecenieKsp> includeChecker,
       bool disposeContext)
       : base(contextFactoryMethod, includeChecker, disposeContext)
    {
    }

    protected override ZlecenieKsp[] Download(KSQLContext context)
    {
        var ids = GetSingleTableData<Ksp>().GetEmptyArrayIfNull(x => x.ID);
        return GetData(ids, context.ZlecenieKsp, DownloadByID, DownloadByRange, DownloadByIDs);
    }

    protected override System.Type[] GetDependencies()
    {
        // Ksp must be available before Download can read its IDs through GetSingleTableData<Ksp>.
        return new[]{ typeof(Ksp)};
    }

    private static ZlecenieKsp[] DownloadByID(IQueryable<ZlecenieKsp> set, int id) =>
        set.Where(x => x.IdKsp == id).ToArray();

    /// <summary>
    /// The bounds are inclusive: with min=1 and max=3, rows whose IdKsp is 1, 2 or 3 are returned.
    /// </summary>
    private static ZlecenieKsp[] DownloadByRange(IQueryable<ZlecenieKsp> set, int min, int max) =>
        set.Where(x => x.IdKsp >= min && x.IdKsp <= max).ToArray();
}
