/*
 * Loads KontoUczestnika rows from the KSQL context for the Uczestnik rows already gathered in this
 * repository, matching on IdUczestnika. Download turns the Uczestnik rows into their IDs and
 * passes GetData three query forms over context.KontoUczestnika: an equality test for one ID, an
 * inclusive min–max range, and an array Contains.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class KontoUczestnikaManager : KSQLSingleTableManagerBase<KSQLContext, KontoUczestnika>
    {
        public KontoUczestnikaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KontoUczestnika> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }
        protected override KontoUczestnika[] Download(KSQLContext context)
        {
            var ids1 = GetSingleTableData<Uczestnik>().GetEmptyArrayIfNull(x => x.ID);
            // With IDs 2 and 9, the range form returns rows for every IdUczestnika from 2 to 9,
            // including 3 through 8.
            var downloaded = GetData(ids1,context.KontoUczestnika, (set,id)=>set.Where(x=>x.IdUczestnika==id).ToArray(), (set,min,max)=>set.Where(x=>x.IdUczestnika>=min && x.IdUczestnika<=max).ToArray(),(set,arr)=>set.Where(x=>arr.Contains(x.IdUczestnika)).ToArray());
            return downloaded;
        }
        /// <summary>
        /// Names Uczestnik as the table whose data Download reads through GetSingleTableData.
        /// </summary>
        protected override Type[] GetDependencies() => new Type[] {typeof(Uczestnik)};
    }
}
