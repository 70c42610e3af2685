/*
 * Loads Zwolnienie rows by primary key. The keys are the IdZwolnienia values taken from the
 * ZwolnienieDluznika and ZwolnienieWierzyciela rows already held, so both link tables are declared
 * as dependencies.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class ZwolnienieManager : KSQLSingleTableManagerBase<KSQLContext, Zwolnienie>
    {
        public ZwolnienieManager(System.Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Zwolnienie> includeChecker,
            bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Zwolnienie[] Download(KSQLContext context)
        {
            var zdKeys = GetSingleTableData<ZwolnienieDluznika>().GetEmptyArrayIfNull(x => x.IdZwolnienia);
            var zwKeys = GetSingleTableData<ZwolnienieWierzyciela>().GetEmptyArrayIfNull(x => x.IdZwolnienia);
            // Union drops duplicate keys, so a Zwolnienie that both link tables reference is
            // requested once: {1, 2} ∪ {2, 5} gives {1, 2, 5}.
            return GetDataByPrimaryKey(zdKeys.Union(zwKeys).ToArray(), context.Zwolnienie);
        }

        /// <summary>
        /// Both link tables are listed because Download reads the IdZwolnienia keys from each of
        /// them.
        /// </summary>
        protected override System.Type[] GetDependencies()
        {
            return new[] { typeof(ZwolnienieDluznika), typeof(ZwolnienieWierzyciela) };
        }
    }
}
