/*
 * Loads only those PelnomocnictwoDl rows whose IdPelnomocnika equals the ID of a PelnomocnikDl row
 * already held by this manager. Download reads those PelnomocnikDl rows through
 * GetSingleTableData, and GetDependencies names the same type as the table this one relies on.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    class PelnomocnictwoDlManager : KSQLSingleTableManagerBase<KSQLContext, PelnomocnictwoDl>
    {
        public PelnomocnictwoDlManager(
            System.Func<KSQLContext> contextFactoryMethod, 
            IKSQLIncludeChecker<PelnomocnictwoDl> includeChecker, 
            bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }
        protected override PelnomocnictwoDl[] Download(KSQLContext context)
        {
            int[] ids = GetSingleTableData<PelnomocnikDl>().GetEmptyArrayIfNull().Select(x => x.ID).ToArray();
            // GetData is given three filters on the same key: a single ID, an inclusive min–max
            // range, and membership in the ID array. With IDs 3 and 7, the range form would also
            // match 4, while the array form matches only 3 and 7.
            PelnomocnictwoDl[] data = GetData(ids,
                context.PelnomocnictwoDl,
                (set, id) => set.Where(x => x.IdPelnomocnika == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdPelnomocnika >= min &&
                                                  x.IdPelnomocnika <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdPelnomocnika)).ToArray());
            return data;
        }
        protected override System.Type[] GetDependencies()
        {
            // Download reads PelnomocnikDl through GetSingleTableData, so that type is listed
            // here.
            return new System.Type[] { typeof(PelnomocnikDl) };
        }
    }
}
