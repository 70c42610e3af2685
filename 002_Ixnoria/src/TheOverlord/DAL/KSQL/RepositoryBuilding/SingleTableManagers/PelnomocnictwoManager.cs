/*
 * Builds the Pelnomocnictwo row set from the IDs of Pelnomocnik rows already read through
 * GetSingleTableData. It keeps only rows whose IdPelnomocnika points at one of those IDs.
 * GetDependencies names Pelnomocnik as the table this download depends on.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    class PelnomocnictwoManager : KSQLSingleTableManagerBase<KSQLContext, Pelnomocnictwo>
    {
        public PelnomocnictwoManager(
            System.Func<KSQLContext> contextFactoryMethod,
            IKSQLIncludeChecker<Pelnomocnictwo> includeChecker,
            bool disposeContext)
            : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }
        protected override Pelnomocnictwo[] Download(KSQLContext context)
        {
            int[] ids = GetSingleTableData<Pelnomocnik>().GetEmptyArrayIfNull().Select(x => x.ID).ToArray();
            // GetData gets three filters on IdPelnomocnika: a single ID, an inclusive range, and a
            // list lookup. A range built from IDs 2 and 9 also matches 5, while the list lookup
            // does not.
            Pelnomocnictwo[] data = GetData(ids,
                context.Pelnomocnictwo,
                (set, id) => set.Where(x => x.IdPelnomocnika == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdPelnomocnika >= min &&
                                                  x.IdPelnomocnika <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdPelnomocnika)).ToArray());
            return data;
        }
        protected override System.Type[] GetDependencies()
        {
            // Download reads Pelnomocnik through GetSingleTableData, so that type is listed here.
            return new System.Type[] { typeof(Pelnomocnik) };
        }
    }
}
