/*
 * Gives every Sprawy row the full set of OprocentowaniaStale rows, with no key matching, provided
 * that table was included.
 */
using Ixnoria.Common;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    class SprawyToOprocentowaniaStaleBinder : Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction.BinderBase<KKRepositoryConfig>
    {
        public override void Bind()
        { 
            var o = GetSingleTableData<OprocentowaniaStale>(); 

            // If the table was not requested, the Sprawy collections keep their current values.
            if (!o.IsIncluded) return;

            var oArr = o.GetEmptyArrayIfNull();

            var parentArr = GetSingleTableData<Sprawy>()
                                    .GetEmptyArrayIfNull();

            foreach (var parent in parentArr)
            {
                // Each parent gets its own list holding every row; when there are no Sprawy rows,
                // the loop does nothing.
                parent.OprocentowaniaStale = oArr.ToList();
            }
        }
    }
}
