/*
 * Gives every Sprawy the whole KolejnoscRoszczen table, with no key matching. Nothing is done when
 * that table is not included.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class SprawyToKolejnoscRoszczenBinder : BinderBase<KKRepositoryConfig>
    {
        public override void Bind()
        {
            var kolejnoscRoszczenTable = GetSingleTableData<KolejnoscRoszczen>();
            if (kolejnoscRoszczenTable.IsIncluded is false)
                return;
            var kolejnoscRoszczen = kolejnoscRoszczenTable.GetEmptyArrayIfNull();

            var sprawyTable = GetSingleTableData<Sprawy>();
            var sprawy = sprawyTable.GetEmptyArrayIfNull();
            foreach (var e in sprawy)
                e.KolejnoscRoszczen = kolejnoscRoszczen.ToList();

        }
    }
}
