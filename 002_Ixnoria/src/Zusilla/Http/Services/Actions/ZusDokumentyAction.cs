/*
 * Downloads documents from a ZUS web service by chaining requests sent through the base class's
 * ProcessRequestAsync. Each document goes through the same stages: filter the list, sign a
 * certificate, filter again to find the new document's id, export it, then download it. The filter
 * action is shared state: its OldPoswiadczenieFullId and NewPoswiadczenieFullId are read after its
 * filtering calls, so those calls must run first. A failure stops the chain and returns a
 * stage-specific code with whatever ids were gathered so far.
 */
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Models.FormData;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using Ixnoria.Zusilla.Models.Http;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services.Actions;

internal class ZusDokumentyAction : BaseZusAction, IZusDokumentyAction
{
    /// <summary>
    /// Holds the ids picked out by its latest filtering call; this class only reads them.
    /// </summary>
    private IZusFiltrujAction _filtrujAction;

    public ZusDokumentyAction(IHttpClientWrapper clientWrapper, IZusRequestCreator requestCreator, IResponseHandlerFactory responseHandlerFactory, IZusFiltrujAction filtrujAction) : base(clientWrapper, requestCreator, responseHandlerFactory)
    {
        _filtrujAction = filtrujAction;
    }

    public async Task<(bool isSuccess, int documentsCount)> SprwadzAsync()
    {
        // Returns (false, 0) on failure, so a zero count alone does not mean the list is empty.
        var result = await ProcessRequestAsync<PobierzInformacjeResponse>(EZusRequest.PostPobierzInformacje, null);
        if (HasRequestFailed(result))
            return (false, 0);
        return (true, result.ResponseData.Dokumenty);
    }

    public async Task<PobierzResult> PobierzFirstDokumentAsync()
    {
        var filtrationResult = await _filtrujAction.FiltrujAsync();
        if (filtrationResult != EResponseResult.Success)
            return new PobierzResult(EPobierzResult.FailedToFiltruj, null, null, null);

        // The first download signs the id recorded as the old certificate by the filtering just
        // run.
        var lastFullId = _filtrujAction.OldPoswiadczenieFullId;
        return await PobierzSubsequentDokumentAsync(lastFullId);
    }

    public async Task<PobierzResult> PobierzSubsequentDokumentAsync(string poswiadczenieFullId = null)
    {
        // A null argument takes the id left by the latest filtering, so a filtering call must have
        // run first.
        if (poswiadczenieFullId is null)
            poswiadczenieFullId = _filtrujAction.NewPoswiadczenieFullId;

        var posiwadczResult = await PoswiadczAsync(poswiadczenieFullId);
        if (posiwadczResult != EResponseResult.Success)
            return new PobierzResult(EPobierzResult.FailedToPoswiadcz, poswiadczenieFullId, null, null);

        // The list is filtered again after signing, because the document to download only appears
        // once the certificate is signed.
        var (poszukajResult, dokumentFullId) = await _filtrujAction.FiltrujAndFindNewDokumentFullId();
        if (poszukajResult != EResponseResult.Success)
            return new PobierzResult(EPobierzResult.FailedToFiltruj, poswiadczenieFullId, null, null);
        if (dokumentFullId is null)
            return new PobierzResult(EPobierzResult.DocumentNotFound, poswiadczenieFullId, null, null);

        var (pobierzResult, pobierzResponse) = await PobierzAsync(dokumentFullId);
        if (pobierzResult != EResponseResult.Success)
            return new PobierzResult(EPobierzResult.FailedToPobierz, poswiadczenieFullId, dokumentFullId, null);
        return new PobierzResult(EPobierzResult.Success, poswiadczenieFullId, dokumentFullId, pobierzResponse);
    }

    public async Task<EResponseResult> PoswiadczAsync(string fullId)
    {
        // The validation request is sent first, but only the signing response decides the result.
        var validateResult = await ProcessRequestAsync(EZusRequest.PostValidateUDP, null);
        var poswiadczResult = await ProcessRequestAsync<PodpiszPoswiadczeniaResponse>(EZusRequest.PostPodpiszProfilemPUE, new PodpiszPoswiadczeniaFormData(fullId));
        if (HasRequestFailed(poswiadczResult))
            return EResponseResult.Failed;
        // Signing counts as successful only if it was executed and reported zero failures.
        if (!poswiadczResult.ResponseData.Wykonano || poswiadczResult.ResponseData.LiczbaNiepowodzenie != 0)
            return EResponseResult.Failed;
        return EResponseResult.Success;
    }

    public async Task<(EResponseResult reponseResult, DownloadFileResponse response)> PobierzAsync(string fullId)
    {
        var przywrocDokumentyResult = await ProcessRequestAsync(EZusRequest.PostEksportujDokument, new EksportujFormData(fullId));
        if (przywrocDokumentyResult != EResponseResult.Success)
            return (EResponseResult.Failed, null);

        var result = await ProcessRequestAsync<DownloadFileResponse>(EZusRequest.PostDownloadFile, null);
        if (HasRequestFailed(result))
            return (EResponseResult.Failed, null);

        if(!result.ResponseData.IsNameRead)
        {
            // Takes the text after the first '&' in the part before the first ';'. For example,
            // "a&X;b" gives "X", which replaces the placeholder in the downloaded file's name.
            var jEncodedNazwaDokumentu = fullId.Split(';')[0].Split('&')[1];
            result.ResponseData.Name = result.ResponseData.Name.Replace("nazwabase64", jEncodedNazwaDokumentu);
        }
        return (EResponseResult.Success, result.ResponseData);
    }

    public async Task<EResponseResult> ArchiwizujAsync(string fullId)
    {
        var result = await ProcessRequestAsync<PrzeniesDoArchiwumResponse>(EZusRequest.PostPrzeniesDoArchiwum, new PrzeniesDoArchiwumFormData(fullId));
        if (HasRequestFailed(result))
            return EResponseResult.Failed;

        // The last number in the message decides the result. For example, "Moved: 3." splits into
        // "Moved" and "3", giving 3 and so Success, while a last token of 0 gives Failed.
        var responseNumbers = result.ResponseData.Komunikat.Split(new[] { ':', '.', ' ' }, StringSplitOptions.RemoveEmptyEntries);
        if (!int.TryParse(responseNumbers[responseNumbers.Length - 1], out var resultNumber))
            return EResponseResult.Failed;
        if (resultNumber <= 0)
            return EResponseResult.Failed;
        return EResponseResult.Success;
    }
}
