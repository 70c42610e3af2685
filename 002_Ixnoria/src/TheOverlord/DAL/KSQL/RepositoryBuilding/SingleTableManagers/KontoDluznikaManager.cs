/*
 * Loads KontoDluznika rows from the KSQL context for the Dluznik rows already gathered in this
 * repository, matching on IdDluznika. Download turns the Dluznik rows into their IDs and hands
 * GetData three query forms over context.KontoDluznika: one equality test, an inclusive min–max
 * range, and an array Contains.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class KontoDluznikaManager : KSQLSingleTableManagerBase<KSQLContext, KontoDluznika>
    {
        public KontoDluznikaManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KontoDluznika> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext) { }
        protected override KontoDluznika[] Download(KSQLContext context)
        {
            var ids1 = GetSingleTableData<Dluznik>().GetEmptyArrayIfNull(x => x.ID);
            // The range form matches every IdDluznika between min and max inclusive, so with IDs 3
            // and 7 it also returns rows for 4, 5 and 6.
            var downloaded = GetData(ids1,context.KontoDluznika, (set,id)=>set.Where(x=>x.IdDluznika==id).ToArray(), (set,min,max)=>set.Where(x=>x.IdDluznika>=min && x.IdDluznika<=max).ToArray(),(set,arr)=>set.Where(x=>arr.Contains(x.IdDluznika)).ToArray());
            return downloaded;
        }
        /// <summary>
        /// Names Dluznik as the table whose data Download reads through GetSingleTableData.
        /// </summary>
        protected override Type[] GetDependencies() => new Type[] {typeof(Dluznik)};
    }
}
