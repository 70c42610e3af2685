/*
 * Loads the OdsetkiAlim rows linked through IdRs to RataSprawa rows already held by the manager
 * base.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class OdsetkiAlimManager : KSQLSingleTableManagerBase<KSQLContext, OdsetkiAlim>
    {
        public OdsetkiAlimManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<OdsetkiAlim> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override OdsetkiAlim[] Download(KSQLContext context)
        {
            // Uses the RataSprawa IDs already obtained; null data gives an empty ID array rather
            // than failing.
            var rsIds = GetSingleTableData<RataSprawa>().GetEmptyArrayIfNull().Select(x => x.ID).ToArray();

            // The three lambdas filter IdRs by a single ID, an inclusive range, or an ID list,
            // each run with ToArray.
            var dt = GetData(rsIds, context.OdsetkiAlim,
                (set, id) => set.Where(x => x.IdRs == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdRs >= min && x.IdRs <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdRs)).ToArray()
                );

            return dt;
        }

        /// <summary>
        /// RataSprawa is the only table Download reads through GetSingleTableData.
        /// </summary>
        protected override Type[] GetDependencies()
        {
            return new[] { typeof(RataSprawa) };
        }
    }
}
