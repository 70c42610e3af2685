namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

internal partial class WynagrodzenieDluznikaManager
{
    /// <summary>
    /// Rows are matched by IdDluznika rather than by their own ID.
    /// </summary>
    private static WynagrodzenieDluznika[] DownloadByIDs(IQueryable<WynagrodzenieDluznika> set, int[] ids) =>
        set.Where(x => ids.Contains(x.IdDluznika)).ToArray();
}
