/*
 * Loads the NieruchomoscDluznika rows whose IdDluznika matches a Dluznik row that has already been
 * gathered. Download reads the parent IDs through GetSingleTableData. GetDependencies names
 * Dluznik as the only table this one relies on, so the two must change together.
 */
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using System;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class NieruchomoscDluznikaManager : KSQLSingleTableManagerBase<KSQLContext, NieruchomoscDluznika>
    {
        public NieruchomoscDluznikaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<NieruchomoscDluznika> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override NieruchomoscDluznika[] Download(KSQLContext context)
        {
            // Only the ID of each Dluznik row is kept, and this array drives every filter below.
            var parentIds = GetSingleTableData<Dluznik>().GetEmptyArrayIfNull().Select(x => x.ID).ToArray();

            // GetData receives three filter shapes over IdDluznika: one exact ID, an inclusive
            // min-max range, and a Contains list. Each lambda returns the matched rows as an
            // array.
            var ret = GetData(parentIds, context.NieruchomoscDluznika,
                (set, id) => set.Where(x => x.IdDluznika == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdDluznika >= min && x.IdDluznika <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdDluznika)).ToArray());

            return ret;
        }

        protected override Type[] GetDependencies() => new[] { typeof(Dluznik) };

    }
}
