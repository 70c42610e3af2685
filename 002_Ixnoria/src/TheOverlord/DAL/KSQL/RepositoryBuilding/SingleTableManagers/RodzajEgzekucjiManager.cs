/*
 * Loads RodzajEgzekucji rows in the same way as the other case-bound tables: ids from GetIdSpraw
 * are passed with context.RodzajEgzekucji to GetDataByIdSpraw, which returns the matching rows as
 * an array.
 */
using System;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

internal class
    RodzajEgzekucjiManager : KSQLSprawaDependentSingleTableManagerBase<KSQLContext,
        RodzajEgzekucji>
{
    public RodzajEgzekucjiManager(Func<KSQLContext> contextFactoryMethod,
        IKSQLIncludeChecker<RodzajEgzekucji> includeChecker, bool disposeContext) : base(contextFactoryMethod,
        includeChecker,
        disposeContext)
    {
    }

    protected override RodzajEgzekucji[] Download(KSQLContext context)
    {
        // These ids come from the base class, not from another table's loaded data.
        var idsSprawa = GetIdSpraw();

        return GetDataByIdSpraw(idsSprawa, context.RodzajEgzekucji);
    }
}
