/*
 * The outcome of one processed Rachunek in PrzelewDoZusu: a result code, plus chunk results for
 * the odbiorca id lookup and for the przelew id.
 */
using Ixnoria.Utils;
using Ixnoria.Zusilla.Models.Pdf.Processing;
using Ixnoria.Zusilla.Models.ThirdParty;

namespace Ixnoria.Zusilla.Models.Features.PrzelewDoZusu
{
    public enum ESingleRachunekResult
    {
        Success,
        /// <summary>
        /// Success is implicitly 0. UnknownError is pinned to -1 and DluznikNotFound to 1, so the
        /// following members count up from 2, ending with KsiegowaniePrzelewuFailed_LackOfZaliczka
        /// at 9. Inserting a member shifts every later value.
        /// </summary>
        UnknownError = -1,
        DluznikNotFound = 1,
        NoThirdPartyIdentifiers,
        TooManyThirdPartyIdentifiers,
        OdbiorcaPrzelewuNotFoundInDatabase,
        ZusNotFoundInIxnoriaResources,
        BankNotFoundInIxnoriaResources,
        KsiegowaniePrzelewuFailed_NotEnoughMoney,
        KsiegowaniePrzelewuFailed_SprawaNotExists,
        KsiegowaniePrzelewuFailed_LackOfZaliczka
    }

    public interface IPrzelewDoZusuFeatureSingleRachunekResult
    {
        IProcessedRachunek Rachunek { get; }

        ESingleRachunekResult Result { get; }

        IPrzelewDoZusuChunkResult<IZusOdbiorcaPrzelewuId> ZusOdbiorcaPrzelewuIdResult { get; }
        IPrzelewDoZusuChunkResult<int> PrzelewResult { get; }

        bool IsSuccess();
    }
}
