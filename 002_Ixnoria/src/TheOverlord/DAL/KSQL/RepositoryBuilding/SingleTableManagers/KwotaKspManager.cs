/*
 * Loads the KwotaKsp rows linked to the Kwota rows that another manager has already loaded,
 * matching them on IdKwoty. Download passes the Kwota ids to GetData with three query forms: a
 * single id, an inclusive min–max range and an explicit id set. GetDependencies declares Kwota,
 * the table Download reads from.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class KwotaKspManager : KSQLSingleTableManagerBase<KSQLContext, KwotaKsp>
    {
        public KwotaKspManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<KwotaKsp> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        { }

        protected override KwotaKsp[] Download(KSQLContext context)
        {
            var kwoty_ids = base.GetSingleTableData<Kwota>().GetEmptyArrayIfNull().Select(x => x.ID).ToArray();
            // IdKwoty is nullable, so a row with a null IdKwoty fails the lifted == and range
            // comparisons and is dropped by HasValue in the set form.
            var result = GetData(kwoty_ids, context.KwotaKsp, (set, id) => set.Where(x => x.IdKwoty == id).ToArray(), (set, min, max) => set.Where(x => x.IdKwoty >= min && x.IdKwoty <= max).ToArray(), (set, arr) => set.Where(x => x.IdKwoty.HasValue && arr.Contains(x.IdKwoty.Value)).ToArray());
            return result;
        }

        protected override Type[] GetDependencies()
        {
            return new Type[] { typeof(Kwota) };
        }
    }
}
