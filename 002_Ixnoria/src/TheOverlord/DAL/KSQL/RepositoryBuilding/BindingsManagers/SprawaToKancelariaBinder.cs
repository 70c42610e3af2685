/*
 * Links every loaded Sprawa to the single Kancelaria row, and skips the work when the Kancelaria
 * table was not included.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class SprawaToKancelariaBinder : BinderBase<KSQLRepositoryConfig>
    {
        public override void Bind()
        {
            if (!GetSingleTableData<Kancelaria>().IsIncluded)
                return;

            // SingleOrDefault yields null when there are no rows, so every KancelariaKlienta
            // becomes null; more than one row throws InvalidOperationException.
            var kancelaria = GetSingleTableData<Kancelaria>().GetEmptyArrayIfNull().SingleOrDefault();
            var sprawy = GetSingleTableData<Sprawa>().GetEmptyArrayIfNull();
            foreach (var sprawa in sprawy)
                sprawa.KancelariaKlienta = kancelaria;
        }
    }
}
