/*
 * Looks up IKodUbezpieczeniaInfo for an IKodUbezpieczenia. GetAllKody returns every code as an int
 * paired with its ETypTrzeciodluznika array.
 */
using Ixnoria.Domain.SprawyKomornicze;
using Ixnoria.Zusilla.Models.Pdf.Processing;

namespace Ixnoria.Zusilla.Core.WebClient.SerwerInstytucji
{
    public interface ISerwerInstytucjiDownloader
    {
        IKodUbezpieczeniaInfo GetKodUbezpieczeniaInfo(IKodUbezpieczenia kodUbezpieczenia);
        (int, ETypTrzeciodluznika[])[] GetAllKody();
    }
}
