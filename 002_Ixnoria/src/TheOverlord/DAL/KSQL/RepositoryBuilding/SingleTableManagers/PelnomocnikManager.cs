/*
 * Loads the Pelnomocnik rows linked to Wierzyciel records already fetched by the manager
 * framework. Download gathers the Wierzyciel IDs and passes GetData three filters on
 * IdWierzyciela, and GetDependencies names Wierzyciel as the table it reads.
 */
using System;
using System.Linq;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class PelnomocnikManager : KSQLSingleTableManagerBase<KSQLContext,Pelnomocnik>
    {
        public PelnomocnikManager(Func<KSQLContext> contextFactoryMethod, IKSQLIncludeChecker<Pelnomocnik> includeChecker,
            bool disposeContext) : base(contextFactoryMethod, includeChecker, disposeContext)
        {
        }

        protected override Pelnomocnik[] Download(KSQLContext context)
        {
            // This overload of GetEmptyArrayIfNull takes the ID selector itself, so no separate
            // Select call is needed here.
            var ids = GetSingleTableData<Wierzyciel>().GetEmptyArrayIfNull(x=>x.ID);
            var result = GetData(ids, context.Pelnomocnik, (set, id) => set.Where(x => x.IdWierzyciela == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdWierzyciela >= min && x.IdWierzyciela <= max).ToArray(), (set, arr) => set.Where(x => arr.Contains(x.IdWierzyciela)).ToArray());
            return result;
        }

        protected override Type[] GetDependencies()
        {
            // Listing Wierzyciel matches the GetSingleTableData<Wierzyciel> call in Download.
            return new[] { typeof(Wierzyciel) };
        }
    }
}
