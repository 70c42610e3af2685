/*
 * Loads the Nieruchomosc rows that either NieruchomoscDluznika or NieruchomoscUczestnika data
 * refers to, looking them up by primary key. Download collects IdNieruchomosci from both link
 * tables, and GetDependencies lists exactly those two types, so a new source table must be added
 * in both places.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class NieruchomoscManager : KSQLSingleTableManagerBase<KSQLContext, Nieruchomosc>
    {
        public NieruchomoscManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Nieruchomosc> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Nieruchomosc[] Download(KSQLContext context)
        {
            var nieruDlu = GetSingleTableData<NieruchomoscDluznika>().GetEmptyArrayIfNull().Select(x => x.IdNieruchomosci).Distinct().ToArray();
            var nieruUcz = GetSingleTableData<NieruchomoscUczestnika>().GetEmptyArrayIfNull().Select(x => x.IdNieruchomosci).Distinct().ToArray();

            // Union drops duplicates, so a property linked from both tables is fetched once: {5,
            // 7} and {7, 9} give {5, 7, 9}.
            var all = nieruDlu.Union(nieruUcz).ToArray();

            var ret = GetDataByPrimaryKey(all, context.Nieruchomosc);

            return ret;
        }

        protected override Type[] GetDependencies() => new[] { typeof(NieruchomoscDluznika), typeof(NieruchomoscUczestnika) };
    }
}
