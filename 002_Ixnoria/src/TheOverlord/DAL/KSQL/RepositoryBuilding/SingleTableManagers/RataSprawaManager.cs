/*
 * Loads RataSprawa rows for the current case ids: the Sprawa-dependent base supplies the ids
 * through GetIdSpraw, and GetDataByIdSpraw filters the RataSprawa set by them.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

internal class RataSprawaManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext, RataSprawa>
{
    public RataSprawaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<RataSprawa> includeChecker,
        bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
    {
    }

    protected override RataSprawa[] Download(KSQLContext context)
    {
        var idsSprawa = GetIdSpraw();

        // RataManager reads the rows returned here to choose which Rata rows to load.
        return GetDataByIdSpraw(idsSprawa, context.RataSprawa);
    }
}
