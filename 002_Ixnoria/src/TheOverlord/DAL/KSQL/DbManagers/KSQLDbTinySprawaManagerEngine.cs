using System.Collections.Generic;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;

namespace Ixnoria.TheOverlord.DAL.KSQL.DbManagers;

/// <summary>
/// Finds cases by the codes of the costs charged in them or paid in their money-book entries.
/// </summary>
internal class KSQLDbTinySprawaManagerEngine
{
    /// <summary>
    /// Limit 0 means no limit.
    /// </summary>
    public int[] GetIdSprawByNaliczoneKoszty(IEnumerable<int> kodyKosztu, int limit)
    {
        var kody = kodyKosztu.ToArray();
        using var db = ContextFactory.CreateContext<KSQLContext>(true);
        var ids = db.KosztWSprawie
            .Where(x => x.IdSprawy != null && kody.Contains(x.Kod))
            .Select(x => x.IdSprawy!.Value)
            .Distinct();
        return (limit > 0 ? ids.Take(limit) : ids).ToArray();
    }

    public int[] GetIdSprawBySplaconeKoszty(IEnumerable<int> kodyKosztu, int limit)
    {
        var kody = kodyKosztu.ToArray();
        using var db = ContextFactory.CreateContext<KSQLContext>(true);
        var ids = db.KosztWKsp
            .Where(x => x.IdKspNavigation.IdSprawy != null && kody.Contains(x.Kod))
            .Select(x => x.IdKspNavigation.IdSprawy!.Value)
            .Distinct();
        return (limit > 0 ? ids.Take(limit) : ids).ToArray();
    }
}
