/*
 * Loads the NaleznoscKsp rows linked to the Ksp rows that another manager has already loaded,
 * matching them on IdKsp. Download passes the Ksp ids to GetData with three query forms: a single
 * id, an inclusive range and an explicit set. GetDependencies declares Ksp, the table Download
 * reads from.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class NaleznoscKspManager : KSQLSingleTableManagerBase<KSQLContext, NaleznoscKsp>
    {
        public NaleznoscKspManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<NaleznoscKsp> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        { }

        protected override NaleznoscKsp[] Download(KSQLContext context)
        {
            var ksp_ids = base.GetSingleTableData<Ksp>().GetEmptyArrayIfNull(x => x.ID);
            // Unlike IdKwoty, IdKsp is used as a plain value in the set form, with no HasValue
            // check.
            var result = GetData(ksp_ids, context.NaleznoscKsp, (set, id) => set.Where(x => x.IdKsp == id).ToArray(), (set, min, max) => set.Where(x => x.IdKsp >= min && x.IdKsp <= max).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.IdKsp)).ToArray());
            return result;
        }

        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(Ksp) };
        }
    }
}
