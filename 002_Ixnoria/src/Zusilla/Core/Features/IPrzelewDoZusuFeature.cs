using Ixnoria.Zusilla.Models.Features.PrzelewDoZusu;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.Features
{
    /// <summary>
    /// Pays ZUS bills from the debtor's advance.
    /// </summary>
    public interface IPrzelewDoZusuFeature
    {
        /// <summary>
        /// Wykonuje przelew do zusu dla wszystkich nieopłaconych rachunków, dla których istnieje zaliczka
        /// </summary>
        Task<IPrzelewDoZusuFeatureResult> MakePrzelewForAllUnpaidRachunkiAsync();

        /// <summary>
        /// Opłaca pojedynczy rachunek, jeżeli dłużnik dysponuje wystarczającą główną zaliczką
        /// </summary>
        /// <remarks>
        /// Pole "ThirdPartyDatabaseIdentifier" musi posiadać wartość - w innym przypadku kasa
        /// zostanie przelana na sprawę nieistniejącą.
        /// </remarks>
        Task<IPrzelewDoZusuFeatureResult> MakePrzelewForSingleRachunekAsync(IProcessedRachunek rachunek);
    }
}
