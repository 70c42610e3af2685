/*
 * Gives every loaded Sprawa the same Bank array, and does nothing when the Bank table was not
 * included in the load.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class SprawaToBankiBinder : BinderBase<KSQLRepositoryConfig>
    {
        public override void Bind()
        {
            if (!GetSingleTableData<Bank>().IsIncluded)
                return;

            // The one array reference is assigned to all cases, so they share a single collection
            // rather than copies.
            var banki = GetSingleTableData<Bank>().GetEmptyArrayIfNull();
            var sprawy = GetSingleTableData<Sprawa>().GetEmptyArrayIfNull();
            foreach (var sprawa in sprawy)
                sprawa.Banki = banki;
        }
    }
}
