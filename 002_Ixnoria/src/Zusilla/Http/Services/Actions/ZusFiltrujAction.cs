/*
 * Detects newly arrived incoming documents by comparing two snapshots taken from the service. Each
 * snapshot comes from FilterAsync, which sends a certificates filter request and an
 * incoming-documents filter request. FiltrujAsync must run first to store the baseline snapshot
 * and record the first certificate's full id. Later calls to FiltrujAndFindNewDokumentFullId fetch
 * again, report the first document missing from the stored snapshot, then make the new snapshot
 * the baseline.
 */
using Ixnoria.Zusilla.Http.Enums;
using Ixnoria.Zusilla.Http.Helpers;
using Ixnoria.Zusilla.Http.Models.FormData;
using Ixnoria.Zusilla.Http.Models.ResponseData;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Zusilla.Http.Services.Actions;

internal class ZusFiltrujAction : BaseZusAction, IZusFiltrujAction
{
    /// <summary>
    /// Snapshot from the last successful call; a failed call leaves it unchanged.
    /// </summary>
    private PoswiadczeniaFilterResponse? _previousPoswiadczenia;
    private DokumentyPrzychodzaceFilterResponse? _previousDokumentyPrzychodzace;
    public string? OldPoswiadczenieFullId { get; private set; }
    public string? NewPoswiadczenieFullId { get; private set; }

    public ZusFiltrujAction(
        IHttpClientWrapper clientWrapper,
        IZusRequestCreator requestCreator,
        IResponseHandlerFactory responseHandlerFactory) : base(
            clientWrapper,
            requestCreator,
            responseHandlerFactory)
    {
    }

    public async Task<EResponseResult> FiltrujAsync()
    {
        var (result, poswiadczeniaFilterResponse, dokumentyPrzychodzaceFilterResponse) = await FilterAsync();
        if (result != EResponseResult.Success) return EResponseResult.Failed;

        _previousPoswiadczenia = poswiadczeniaFilterResponse;
        _previousDokumentyPrzychodzace = dokumentyPrzychodzaceFilterResponse;

        // Null when the certificates list is empty.
        OldPoswiadczenieFullId = _previousPoswiadczenia?.Posiwadczenia.FirstOrDefault()?.IdFullId;

        return EResponseResult.Success;
    }

    public async Task<(EResponseResult reponseResult, string? newDokumentFullId)> FiltrujAndFindNewDokumentFullId()
    {
        // Without a baseline from FiltrujAsync there is nothing to compare against, so no request
        // is sent.
        if (_previousDokumentyPrzychodzace == null) return (EResponseResult.Failed, null);
        var (result, poswiadczeniaFilterResponse, dokumentyPrzychodzaceFilterResponse) = await FilterAsync();
        if (result != EResponseResult.Success) return (EResponseResult.Failed, null);

        NewPoswiadczenieFullId = poswiadczeniaFilterResponse?.Posiwadczenia.FirstOrDefault()?.IdFullId;
        string? newDokumentFullId = null;
        foreach (var item in dokumentyPrzychodzaceFilterResponse.DokumentyPrzychodzace)
        {
            // Matches on IdWithoutRand rather than the full id. If the baseline holds A and B and
            // the new list is C, A, B, the loop returns C's IdFullId. If nothing is new, the
            // result is Success with a null id.
            if (!_previousDokumentyPrzychodzace.DokumentyPrzychodzace.Any(x => x.IdWithoutRand == item.IdWithoutRand))
            {
                newDokumentFullId = item.IdFullId;
                break;
            }
        }

        // Replacing the baseline only after the comparison means the next call reports only
        // documents that arrived after this one.
        _previousPoswiadczenia = poswiadczeniaFilterResponse;
        _previousDokumentyPrzychodzace = dokumentyPrzychodzaceFilterResponse;

        return (EResponseResult.Success, newDokumentFullId: newDokumentFullId);
    }

    private async Task<(EResponseResult Result, PoswiadczeniaFilterResponse? Poswiadczenia, DokumentyPrzychodzaceFilterResponse? DokumentyPrzychodzace)> FilterAsync()
    {
        var respPoswiadczenia = await ProcessRequestAsync<PoswiadczeniaFilterResponse>(
            EZusRequest.PostPoswiadczeniaFilter,
            new PoswiadczeniaFilterFormData(0, 25));

        var respDokumentyPrzychodzace = await ProcessRequestAsync<DokumentyPrzychodzaceFilterResponse>(
            EZusRequest.PostDokumentyPrzychodzaceFilter,
            new DokumentyPrzychodzaceFilterFormData(0, 25));

        // Both requests are always sent before either result is checked. A failure in either one
        // discards both responses.
        return HasRequestFailed(respPoswiadczenia) || HasRequestFailed(respDokumentyPrzychodzace) ?
            (EResponseResult.Failed, null, null) :
            (EResponseResult.Success, respPoswiadczenia.ResponseData, respDokumentyPrzychodzace.ResponseData);
    }
}
