/*
 * For each Sprawa flagged by Przekazane, finds the Uczestnik whose ID equals IdKancelarii and
 * stores it in KancelariaKtoraPrzekazalaSpraweNavigation. Nothing happens when the Uczestnik table
 * was not included.
 */
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers
{
    internal class SprawaToKancelariaOdKtorejPrzekazanoSpraweBinder : BinderBase<KSQLRepositoryConfig>
    {
        public override void Bind()
        {
            if (!GetSingleTableData<Uczestnik>().IsIncluded)
                return;

            var uczestnicy = GetSingleTableData<Uczestnik>().GetEmptyArrayIfNull();
            var sprawy = GetSingleTableData<Sprawa>().GetEmptyArrayIfNull();
            foreach (var sprawa in sprawy)
            {
                // A case with Przekazane null or 0 is left untouched. When flagged, a null
                // IdKancelarii or an unmatched ID assigns null, and the first of several matches
                // wins.
                if (sprawa.Przekazane != null && sprawa.Przekazane != 0)
                    sprawa.KancelariaKtoraPrzekazalaSpraweNavigation = uczestnicy.Where(uczestnik => sprawa.IdKancelarii != null && uczestnik.ID == sprawa.IdKancelarii.Value).FirstOrDefault();
            }
        }
    }
}
