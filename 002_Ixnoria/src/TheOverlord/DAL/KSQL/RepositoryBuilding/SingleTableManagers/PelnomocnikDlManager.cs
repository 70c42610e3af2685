/*
 * Loads the PelnomocnikDl rows linked to Dluznik records already fetched by the manager framework.
 * Download gathers the Dluznik IDs and passes GetData three filters on IdDluznika, and
 * GetDependencies names Dluznik as the table it reads.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class PelnomocnikDlManager : KSQLSingleTableManagerBase<KSQLContext,PelnomocnikDl>
    {
        public PelnomocnikDlManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<PelnomocnikDl> includeChecker,
            bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override PelnomocnikDl[] Download(KSQLContext context)
        {
            // The IDs come from the stored Dluznik data, not from the context passed in; Select
            // keeps any duplicate IDs.
            var ids = GetSingleTableData<Dluznik>().GetEmptyArrayIfNull().Select(x => x.ID).ToArray();
            // The three lambdas filter on one ID, on an inclusive min-to-max range, or on
            // membership in an array.
            var result = GetData(ids, context.PelnomocnikDl, (set, id) => set.Where(x => x.IdDluznika == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdDluznika >= min && x.IdDluznika <= max).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.IdDluznika)).ToArray());
            return result;
        }

        protected override Type[] GetDependencies()
        {
            return new[] { typeof(Dluznik) };
        }
    }
}
