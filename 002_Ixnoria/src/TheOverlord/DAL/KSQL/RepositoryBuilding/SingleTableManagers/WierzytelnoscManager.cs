/*
 * Loads Wierzytelnosc rows by primary key. The keys are the IdWierzytelnosci values from both link
 * tables, WierzytelnoscDluznika and WierzytelnoscUczestnika, so both must already be loaded.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

class WierzytelnoscManager : KSQLSingleTableManagerBase<KSQLContext, Wierzytelnosc>
{
    public WierzytelnoscManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Wierzytelnosc> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
    {
    }

    protected override Wierzytelnosc[] Download(KSQLContext context)
    {
        var wd = GetSingleTableData<WierzytelnoscDluznika>().GetEmptyArrayIfNull(x => x.IdWierzytelnosci);
        var wu = GetSingleTableData<WierzytelnoscUczestnika>().GetEmptyArrayIfNull(x => x.IdWierzytelnosci);
        // Merges the two key lists and drops repeats, so a Wierzytelnosc linked from both tables
        // is requested once; for example [3, 5] and [5, 7] become [3, 5, 7].
        var arr = wd.Concat(wu).Distinct().ToArray();
        return GetDataByPrimaryKey(arr, context.Wierzytelnosc);
    }

    /// <summary>
    /// Lists both link types, matching the two GetSingleTableData reads in Download.
    /// </summary>
    protected override Type[] GetDependencies() => [typeof(WierzytelnoscDluznika), typeof(WierzytelnoscUczestnika)];
}
