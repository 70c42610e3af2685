/*
 * For each Sprawa flagged by PrzekazaneDo, finds the Uczestnik whose ID equals IdKancelariiDo and
 * stores it in KancelariaDoKtorejPrzekazanoSpraweNavigation. It returns early when the Uczestnik
 * table was not included.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class SprawaToKancelariaDoKtorejPrzekazanoSpraweBinder : BinderBase<KSQLRepositoryConfig>
    {
        public override void Bind()
        {
            if (!GetSingleTableData<Uczestnik>().IsIncluded)
                return;

            var uczestnicy = GetSingleTableData<Uczestnik>().GetEmptyArrayIfNull();
            var sprawy = GetSingleTableData<Sprawa>().GetEmptyArrayIfNull();
            foreach (var sprawa in sprawy)
            {
                // A case with PrzekazaneDo null or 0 keeps its current navigation. A flagged case
                // with null IdKancelariiDo or no matching ID gets null, and duplicates resolve to
                // the first.
                if (sprawa.PrzekazaneDo != null && sprawa.PrzekazaneDo != 0)
                    sprawa.KancelariaDoKtorejPrzekazanoSpraweNavigation = uczestnicy.Where(uczestnik => sprawa.IdKancelariiDo != null && uczestnik.ID == sprawa.IdKancelariiDo.Value).FirstOrDefault();
            }
        }
    }
}
