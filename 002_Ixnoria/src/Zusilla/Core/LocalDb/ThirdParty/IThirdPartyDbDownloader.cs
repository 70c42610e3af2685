/*
 * Reads Dluznik, Sprawa, odbiorca and nadawca data from the third-party database. Each
 * asynchronous call returns a Result wrapper, which callers check before using the value.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.DluznicyInfo;
using Ixnoria.Zusilla.Models.KomornikInfo;
using Ixnoria.Zusilla.Models.ThirdParty;
using Ixnoria.Zusilla.Models.ZusInfo;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.LocalDb.ThirdParty
{
    public interface IThirdPartyDbDownloader
    {
        /// <summary>
        /// All three identifiers are passed together. The result is an array, so it can hold
        /// several IDluznikSimpleInfo entries, each with its own Sprawy.
        /// </summary>
        Task<Result<IDluznikSimpleInfo[]>> GetDluznicySprawyInfoByIdentifiersAsync(string pesel, string nip, string regon);
        Task<Result<ISprawaSimpleInfo>> GetSprawaBySygnaturaAsync(string sygnaturaSprawy);
        Task<Result<IDluznikSimpleInfo[]>> GetDluznicySprawyInfoBySygnaturaAsync(string sygnaturaSprawy);
        /// <summary>
        /// The returned IZusOdbiorcaPrzelewuId is what IThirdPartyDbUploader.InsertPrzelewZus takes
        /// later as zusOdbiorcaPrzelewuId.
        /// </summary>
        Task<Result<IZusOdbiorcaPrzelewuId>> GetOrAddOdbiorcaPrzelewuInfoAsync(IZusInfo zusInfo, IBankInfo bankInfo, string docelowyNumerRachunku);
        Task<Result<IKomornikInfo>> GetNadawcaPrzelewuInfoAsync();
    }
}
