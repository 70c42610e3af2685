/*
 * Loads the NieruchomoscUczestnika rows that belong to Uczestnik rows the manager base already
 * holds, matching on IdUczestnika.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class NieruchomoscUczestnikaManager : KSQLSingleTableManagerBase<KSQLContext, NieruchomoscUczestnika>
    {
        public NieruchomoscUczestnikaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<NieruchomoscUczestnika> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override NieruchomoscUczestnika[] Download(KSQLContext context)
        {
            // Takes the IDs of the Uczestnik data already obtained; a null result becomes an empty
            // array, so Select never runs on null.
            var uczestnikIds = GetSingleTableData<Uczestnik>().GetEmptyArrayIfNull().Select(x => x.ID).ToArray();

            // GetData receives three forms of the same filter: one ID, an inclusive min–max range,
            // and an ID set; each runs its query with ToArray.
            var dt = GetData(uczestnikIds, context.NieruchomoscUczestnika, 
                (set, id) => set.Where(x => x.IdUczestnika == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdUczestnika >= min && x.IdUczestnika <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdUczestnika)).ToArray()
                );

            return dt;
        }

        /// <summary>
        /// Names Uczestnik as the one table whose data Download reads through GetSingleTableData.
        /// </summary>
        protected override Type[] GetDependencies()
        {
            return new[] { typeof(Uczestnik) };
        }
    }
}
