/*
 * Loads Rata rows linked to already loaded RataSprawa records: their ID values are matched against
 * Rata.IdRs, and RataSprawa is declared a dependency because Download reads that table's data.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

internal class RataManager : KSQLSingleTableManagerBase<KSQLContext, Rata>
{
    public RataManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Rata> includeChecker,
        bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
    {
    }

    protected override Rata[] Download(KSQLContext context)
    {
        var idsSprawa = GetSingleTableData<RataSprawa>().GetEmptyArrayIfNull(x => x.ID);

        // GetData is given three query shapes over IdRs: a single id, an inclusive min–max range,
        // and a membership test against the id list.
        var data = GetData(idsSprawa, context.Rata, (set, id) => set.Where(x => x.IdRs == id).ToArray(),
            (set, min, max) => set.Where(x => x.IdRs >= min && x.IdRs <= max).ToArray(),
            (set, arr) => set.Where(x => arr.Contains(x.IdRs)).ToArray());

        return data;
    }

    /// <summary>
    /// Download reads RataSprawa data through GetSingleTableData, so that table is listed here.
    /// </summary>
    protected override Type[] GetDependencies()
    {
        return new[] { typeof(RataSprawa) };
    }
}
