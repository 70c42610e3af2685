/*
 * Attaches every loaded Szablony entity to every loaded Sprawy entity, with no key matching. When
 * the Szablony table was not included in the data, the method returns before touching any Sprawy.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers
{
    internal class SprawyToSzablonyBinder : BinderBase<KKRepositoryConfig>
    {
        public override void Bind()
        {
            SingleTableData<Szablony> szablonySingTableData = GetSingleTableData<Szablony>();
            if (!szablonySingTableData.IsIncluded)
            {
                // W tabeli Szablony nie zostały pobrane żadne dane
                return;
            }

            Szablony[] szablonyEntities = szablonySingTableData.GetEmptyArrayIfNull();

            Sprawy[] sprawyEntities = GetSingleTableData<Sprawy>().GetEmptyArrayIfNull();
            foreach (Sprawy sprawyEntity in sprawyEntities)
            {
                // ToList builds a separate list for each Sprawy, so changing one case's list does
                // not change another's. The Szablony objects inside those lists are still shared.
                sprawyEntity.Szablony = szablonyEntities.ToList();
            }
        }
    }
}
