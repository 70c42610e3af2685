/*
 * Loads debtor addresses for the current set of case ids. An address has no case column of its
 * own, so each query reaches the case through the debtor navigation.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

internal class AdresDluznikaManager(
    Func<KSQLContext> contextFactoryMethod,
    IKSQLIncludeChecker<AdresDluznika> includeChecker,
    bool disposeContext) : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, AdresDluznika>(contextFactoryMethod,
    includeChecker, disposeContext)
{
    /// <summary>
    /// Gets the context to query and returns the array that GetData builds from the case ids.
    /// </summary>
    protected override AdresDluznika[] Download(KSQLContext context)
    {
        var ids = GetIdSpraw();
        // GetData is given three forms of one filter: a single id, an inclusive min–max range, and
        // an id list. In the list form a null IdSprawy is compared as 0.
        var res = GetData(ids, context.AdresDluznika,
            (set, id) => set.Where(dl => dl.IdDluznikaNavigation.IdSprawy == id).ToArray(),
            (set, min, max) => set.Where(dl => dl.IdDluznikaNavigation.IdSprawy >= min && dl.IdDluznikaNavigation.IdSprawy <= max).ToArray(),
            (set, arr) => set.Where(dl => arr.Contains(dl.IdDluznikaNavigation.IdSprawy ?? 0)).ToArray());

        return res;
    }
}
