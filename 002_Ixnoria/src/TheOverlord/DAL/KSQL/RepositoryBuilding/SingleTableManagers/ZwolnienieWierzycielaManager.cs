/*
 * Loads the ZwolnienieWierzyciela rows whose IdWierzyciela matches a Wierzyciel row this manager
 * already holds. Download builds the key list from those Wierzyciel rows, and GetDependencies
 * names Wierzyciel because Download reads that table.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.Abstraction;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers
{
    internal class ZwolnienieWierzycielaManager : KSQLSingleTableManagerBase<KSQLContext, ZwolnienieWierzyciela>
    {
        public ZwolnienieWierzycielaManager(System.Func<KSQLContext> contextFactoryMethod,
            IKSQLIncludeChecker<ZwolnienieWierzyciela> includeChecker, bool disposeContext) : base(contextFactoryMethod,
            includeChecker, disposeContext)
        {
        }

        protected override ZwolnienieWierzyciela[] Download(KSQLContext context)
        {
            // Each held Wierzyciel row gives its ID, and these IDs become the filter keys for the
            // query.
            var wierzycielKeys = GetSingleTableData<Wierzyciel>().GetEmptyArrayIfNull(x => x.ID);
            // GetData gets three query shapes: equality for a single key, an inclusive range (min
            // 10 and max 12 match IdWierzyciela 10, 11 and 12), and a Contains test over the key
            // array.
            var data = GetData(wierzycielKeys, context.ZwolnienieWierzyciela,
                (set, id) => set.Where(x => x.IdWierzyciela == id).ToArray(),
                (set, min, max) => set.Where(x => x.IdWierzyciela >= min && x.IdWierzyciela <= max).ToArray(),
                (set, arr) => set.Where(x => arr.Contains(x.IdWierzyciela)).ToArray());
            return data;
        }

        /// <summary>
        /// Wierzyciel is listed because Download reads its rows through GetSingleTableData.
        /// </summary>
        protected override System.Type[] GetDependencies()
        {
            return new[] { typeof(Wierzyciel) };
        }
    }
}
