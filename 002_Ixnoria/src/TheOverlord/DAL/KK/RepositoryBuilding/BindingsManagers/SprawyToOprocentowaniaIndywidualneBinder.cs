/*
 * Attaches every OprocentowaniaIndywidualne row to every Sprawy row, with no key matching, but
 * only when that table is included in the loaded data.
 */
using Ixnoria.Common;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    class SprawyToOprocentowaniaIndywidualneBinder :
        Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction.BinderBase<KKRepositoryConfig>
    {
        public override void Bind()
        {
            var o = GetSingleTableData<OprocentowaniaIndywidualne>();

            // When the table was not requested, the Sprawy collections are left untouched.
            if (!o.IsIncluded) return;

            var oArr = o.GetEmptyArrayIfNull();

            var parentArr = GetSingleTableData<Sprawy>()
                                    .GetEmptyArrayIfNull();

            foreach (var parent in parentArr)
            {
                // ToList builds a new list for each parent, so all parents hold the same rows,
                // each in its own list object.
                parent.OprocentowaniaIndywidualne = oArr.ToList();
            }
        }
    }
}
