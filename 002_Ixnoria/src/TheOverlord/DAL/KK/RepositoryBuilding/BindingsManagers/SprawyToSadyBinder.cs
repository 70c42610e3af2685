/*
 * Gives every Sprawy the full Sady set without any key matching, and binds nothing when the Sady
 * table is not included.
 */
using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
	internal class SprawyToSadyBinder : BinderBase<KKRepositoryConfig>
    {
        public override void Bind()
        {
            var singleTableData = GetSingleTableData<Sady>();
            if (!singleTableData.IsIncluded)
                return;

            var sady = singleTableData.GetEmptyArrayIfNull();
            var sprawy = GetSingleTableData<Sprawy>().GetEmptyArrayIfNull();

            foreach (var sprawa in sprawy)
            {
                // ToList runs once for each case, so each Sprawy gets its own list instance.
                sprawa.Sady = sady.ToList();
            }
        }
    }
}
