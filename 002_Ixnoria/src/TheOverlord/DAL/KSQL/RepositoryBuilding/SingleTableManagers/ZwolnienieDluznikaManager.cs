/*
 * Loads the ZwolnienieDluznika rows whose IdDluznika matches a Dluznik row this manager already
 * holds. Download builds the key list from those Dluznik rows, and GetDependencies names Dluznik
 * because Download reads that table.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class ZwolnienieDluznikaManager : KSQLSingleTableManagerBase<KSQLContext, ZwolnienieDluznika>
    {
        public ZwolnienieDluznikaManager(System.Func<KSQLContext> contextFactoryMethod,
            IKSQLIncludeChecker<ZwolnienieDluznika> includeChecker, bool disposeContext) : base(contextFactoryMethod,
            includeChecker, disposeContext)
        {
        }

        protected override ZwolnienieDluznika[] Download(KSQLContext context)
        {
            // Each held Dluznik row gives its ID, and these IDs become the filter keys for the
            // query.
            var dluznikKeys = GetSingleTableData<Dluznik>().GetEmptyArrayIfNull(x => x.ID);
            // GetData gets three query shapes: equality for a single key, an inclusive range (min
            // 3 and max 7 match IdDluznika 3 through 7), and a Contains test over the key array.
            var data = GetData(dluznikKeys, context.ZwolnienieDluznika,
                (set, id) => set.Where(x => x.IdDluznika == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdDluznika >= min && x.IdDluznika <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdDluznika)).ToArray());
            return data;
        }

        /// <summary>
        /// Dluznik is listed because Download reads its rows through GetSingleTableData.
        /// </summary>
        protected override System.Type[] GetDependencies()
        {
            return new[] { typeof(Dluznik) };
        }
    }
}
