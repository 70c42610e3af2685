using System.Linq;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Abstraction;
using Ixnoria.TheOverlord.DAL.KK.KKModels;

namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;

/// <summary>
/// There is no key here: when the bank table is loaded, every case gets the full list of banks.
/// </summary>
internal class SprawyToBankiBinder : BinderBase<KKRepositoryConfig>
{
    public override void Bind()
    {
        var bankiSingleData = GetSingleTableData<Banki>();

        if (!bankiSingleData.IsIncluded)
            return; // jak nie ma tabeli banki, to nie ma co się bindować

        Banki[] bankiArr = bankiSingleData.GetEmptyArrayIfNull();
        Sprawy[] sprawyArr = GetSingleTableData<Sprawy>().GetEmptyArrayIfNull();

        // przypisanie do sprawy banki
        foreach (var sprawy in sprawyArr)
            sprawy.Banki = bankiArr.ToList();
    }
}
