/*
 * Gives every loaded Sprawa the complete TabelaOdsetkowa set, and returns early when that table
 * was not included in the load.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class SprawaToTabelaOdsetkowaBinder : BinderBase<KSQLRepositoryConfig>
    {
        public override void Bind()
        {
            var data = GetSingleTableData<TabelaOdsetkowa>();
            if (!data.IsIncluded)
                return;

            TabelaOdsetkowa[] tabelaOdsetkowa = data.GetEmptyArrayIfNull();
            Sprawa[] sprawy = GetSingleTableData<Sprawa>().GetEmptyArrayIfNull();
            // ToArray makes a fresh array per case, so each Sprawa holds its own array of the same
            // row objects; replacing an element in one does not affect another.
            foreach (var sprawa in sprawy)
                sprawa.TabelaOdsetkowaNavigation = tabelaOdsetkowa.ToArray();
        }
    }
}
