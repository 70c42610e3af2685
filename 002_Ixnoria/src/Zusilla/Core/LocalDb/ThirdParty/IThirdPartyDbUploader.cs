/*
 * Writes ZUS-related records into the third-party database: skan entries, a later Dluznik link on
 * a skan, przelew rows, Trzeciodluznicy completion and Dluznik updates. The methods report their
 * outcome in different ways: a Result wrapper, a tuple with a result code, a dedicated result
 * object, or a bare Task that carries nothing.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Core.Features;
using Ixnoria.Zusilla.Models.DluznicyInfo;
using Ixnoria.Zusilla.Models.KomornikInfo;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using Ixnoria.Zusilla.Models.ThirdParty;
using Ixnoria.Zusilla.Models.ThirdParty.TrzeciodluznicyFixer;
using Ixnoria.Zusilla.Models.ZusInfo;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Core.LocalDb.ThirdParty
{
    public interface IThirdPartyDbUploader
    {
        /// <summary>
        /// idDluznika defaults to null, so a skan can be inserted for a Sprawa without a Dluznik.
        /// The returned IThirdPartyID is the value that UpdateSkanZusAttachDluznikCommandAsync
        /// takes to attach one afterwards.
        /// </summary>
        Task<Result<IThirdPartyID>> InsertSkanZusAsync(string nazwaCzynnosci, int idSprawy, DateTime dataCzynnosci, byte[] skanContents, string skanFileName, int? idDluznika = null);
        Task<Result> UpdateSkanZusAttachDluznikCommandAsync(IThirdPartyID skanZusThirdPartyIdentifier, int idDluznika);
        /// <summary>
        /// idPrzelewu is nullable, so read it together with the EInsertPrzelewZusResult code rather
        /// than on its own.
        /// </summary>
        Task<(int? idPrzelewu, EInsertPrzelewZusResult result)> InsertPrzelewZus(IThirdPartyID thirdPartyCzynnoscOdpowiedzZusId, IZusOdbiorcaPrzelewuId zusOdbiorcaPrzelewuId, IZusInfo zusInfo, IBankInfo bankZusuInfo, IKomornikInfo komornikInfo, IDluznikSimpleInfo dluznikInfo, string docelowyNumerRachunku, DateTime dataKsiegowania, decimal kwotaPrzelewu, decimal? oplataZaPrzelew, string numerRachunkuZus, string sygnaturaZus);
        Task<ICompleteTrzeciodluznicyResult> CompleteTrzeciodluznicyAsync(IEnumerable<IProcessedOdpowiedzOsobaZglaszajaca> osobyZglaszajace, IEnumerable<string> numeryRachunkow, int idSprawy, int idDluznika);
        Task UpdateDluznikInfoAsync(DluznikUpdateInfo updateInfo);
    }
}
