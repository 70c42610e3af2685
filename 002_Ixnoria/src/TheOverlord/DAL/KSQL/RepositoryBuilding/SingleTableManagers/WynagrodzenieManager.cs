/*
 * Loads the Wynagrodzenie rows that the already gathered WynagrodzenieDluznika link rows point to.
 * This places it one step after those links in the chain Dluznik, WynagrodzenieDluznika,
 * Wynagrodzenie.
 */
namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

internal class WynagrodzenieManager : KSQLSingleTableManagerBase<KSQLContext, Wynagrodzenie>
{
    public WynagrodzenieManager(
       System.Func<KSQLContext> contextFactoryMethod,
       IKSQLIncludeChecker<Wynagrodzenie> includeChecker,
       bool disposeContext)
       : base(contextFactoryMethod, includeChecker, disposeContext)
    {
    }

    protected override Wynagrodzenie[] Download(KSQLContext context)
    {
        // The keys come from each link row's IdWynagrodzenia and are looked up by Wynagrodzenie
        // primary key. If several links share the same salary, the same ID appears more than once.
        var ids = GetSingleTableData<WynagrodzenieDluznika>().GetEmptyArrayIfNull(x => x.IdWynagrodzenia);
        return GetDataByPrimaryKey(ids, context.Wynagrodzenie);
    }

    protected override System.Type[] GetDependencies() => new[] { typeof(WynagrodzenieDluznika) };
}
