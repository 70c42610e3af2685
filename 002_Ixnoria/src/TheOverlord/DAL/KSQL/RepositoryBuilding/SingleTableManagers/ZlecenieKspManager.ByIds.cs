namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

internal partial class ZlecenieKspManager
{
    /// <summary>
    /// Rows are matched by IdKsp rather than by their own ID.
    /// </summary>
    private static ZlecenieKsp[] DownloadByIDs(IQueryable<ZlecenieKsp> set, int[] ids) =>
        set.Where(x => ids.Contains(x.IdKsp)).ToArray();
}
