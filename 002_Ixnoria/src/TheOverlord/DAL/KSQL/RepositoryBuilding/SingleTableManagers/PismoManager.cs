/*
 * Loads the Pismo rows that belong to Czynnosc rows already loaded by the repository, by taking
 * their IDs and filtering context.Pismo on IdCzynnosci.
 */
using System;
using System.Linq;

using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class PismoManager : KSQLSingleTableManagerBase<KSQLContext, Pismo>
    {
        public PismoManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Pismo> includeChecker, bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }
        protected override Pismo[] Download(KSQLContext context)
        {
            // Collects the IDs of the loaded Czynnosc rows, which are the keys matched against
            // Pismo.IdCzynnosci.
            var dependency = GetSingleTableData<Czynnosc>().GetEmptyArrayIfNull(x => x.ID);
            // GetData receives three query forms over the same key: one ID, an inclusive
            // min-to-max range, and an explicit list.
            var result = GetData(dependency, context.Pismo, (set, id) => set.Where(x => x.IdCzynnosci == id).ToArray(), (set, min, max) => set.Where(x => x.IdCzynnosci >= min && x.IdCzynnosci <= max).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.IdCzynnosci.Value)).ToArray());
            return result;
        }
        protected override Type[] GetDependencies()
        {
            return new[] { typeof(Czynnosc) };
        }
    }
}
