/*
 * Reads message headers and single messages from two service clients: one built by the
 * GetMessageServiceClient provider and one by the ListServiceClient provider. The manager works
 * through both in a fixed order and tags each header by its source. Each call creates a new client
 * and disposes it when its block ends, so no client is shared between calls. Result codes are
 * checked with ApiManagerBase helpers, and this class supplies the table that maps those codes to
 * EOgnivoError values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Ognivo.Abstractions.Errors;
using Ixnoria.Ognivo.Core.DAL;
using Ixnoria.Ognivo.Core.Serialization;
using Ixnoria.Ognivo.DAL.ApiManagers.Base;
using Ixnoria.Ognivo.DAL.ApiProviders.Interfaces;
using Ixnoria.Ognivo.DAL.API.WebServices.ApiManagers;
using Ixnoria.Ognivo.Serialization;
using GetMessageService;
using ListService;

namespace Ixnoria.Ognivo.DAL.API.WebServices.ApiManagers;

/// <summary>
/// The manager adds no mutable state of its own, so its methods depend only on the injected
/// providers and deserializer.
/// </summary>
internal class GetMessageServiceManager : ApiManagerBase, IGetMessageServiceManager, ILoggable
{
    /// <summary>
    /// The constructor stores these three dependencies without checking them.
    /// </summary>
    private readonly IServiceClientProvider<GetMessageServiceClient> _getMessageServiceClientProvider;
    private readonly IServiceClientProvider<ListServiceClient> _listServiceClientProvider;
    private readonly IPismaXmlDeserializer _pismaXmlDeserializer;

    public GetMessageServiceManager(IServiceClientProvider<GetMessageServiceClient> getMessageServiceClientProvider, IServiceClientProvider<ListServiceClient> listServiceClientProvider, IPismaXmlDeserializer pismaXmlDeserializer)
    {
        _getMessageServiceClientProvider = getMessageServiceClientProvider;
        _listServiceClientProvider = listServiceClientProvider;
        _pismaXmlDeserializer = pismaXmlDeserializer;
    }

    /// <summary>
    /// Both dates go into both requests unchanged, including null. If both flags are false, no
    /// service is called and an empty collection is returned.
    /// </summary>
    public async Task<IReadOnlyCollection<ResponseHeader>> GetResponseHeadersAsync(DateTime? dateTimeFrom = default, DateTime? dateTimeTo = default, bool includeUnread = true, bool includeRead = true)
    {
        var unreadMessages = new List<ResponseHeader>();
        var readMessages = new List<ResponseHeader>();

        if (includeUnread)
        {
            // The using declaration disposes this client at the end of the if block, before the
            // second service is called.
            using var client = _getMessageServiceClientProvider.CreateClient();
            var response = await client.GetMessageListAsync(new GetMessageListRequest(StartDate: dateTimeFrom, EndDate: dateTimeTo)).ConfigureAwait(false);
            // The result code is checked before DocumentList is read, so a failing code stops the
            // method before any mapping happens.
            ThrowIfNegativeResponse(response?.GetMessageListResult);

            unreadMessages = response.DocumentList.Select(x => new ResponseHeader(x.idPisma, x.DocumentId, false, x.DocumentDate)).ToListSafe();
        }

        if (includeRead)
        {
            using var client = _listServiceClientProvider.CreateClient();
            var response = await client.GetMessageListSelfServiceAsync(new GetMessageListSelfServiceRequest(StartDate: dateTimeFrom, EndDate: dateTimeTo)).ConfigureAwait(false);
            ThrowIfNegativeResponse(response?.GetMessageListSelfServiceResult);

            readMessages = response.DocumentList.Select(x => new ResponseHeader(x.idPisma, x.DocumentId, true, x.DocumentDate)).ToListSafe();
        }

        // Headers from the first service always come before those from the second, and no
        // duplicates are removed across the two lists.
        return unreadMessages.Concat(readMessages).ToList().AsReadOnly();
    }

    /// <summary>
    /// The message is looked up in GetMessageService first. The self-service list is used only if
    /// that response is null or the first service reports that the message already has a reply.
    /// </summary>
    public async Task<Response?> GetResponseAsync(long idKomunikatu)
    {
        {
            using var client = _getMessageServiceClientProvider.CreateClient();
            var response = await client.GetMessageAsync(new GetMessageRequest(idKomunikatu)).ConfigureAwait(false);

            if (response != null && GetErrorIfNegativeResponse(response?.GetMessageResult) != EOgnivoError.ConnectedService_GetMessageService_KomunikatPosiadaJuzOdpowiedz)
            {
                ThrowIfNegativeResponse(response?.GetMessageResult);

                // The returned Response keeps the caller's idKomunikatu alongside the ids taken
                // from the deserialized document.
                var deserialized = _pismaXmlDeserializer.DeserializePismo(response.Document);
                return new Response(
                    deserialized.IdPisma,
                    idKomunikatu,
                    deserialized.IdPismaPowiazanego,
                    deserialized.TypPisma,
                    deserialized.RawXmlString,
                    deserialized.RawPismoModel.Value);
            }
        }

        {
            // This block runs only when the first block did not return.
            using var client = _listServiceClientProvider.CreateClient();
            var response = await client.GetMessageSelfServiceAsync(new GetMessageSelfServiceRequest(idKomunikatu)).ConfigureAwait(false);
            if (response is not null)
            {
                // Here a null response is not treated as an error; it leads to the null return
                // below.
                ThrowIfNegativeResponse(response.GetMessageSelfServiceResult);

                var deserialized = _pismaXmlDeserializer.DeserializePismo(response.Document);
                return new Response(
                    deserialized.IdPisma,
                    idKomunikatu,
                    deserialized.IdPismaPowiazanego,
                    deserialized.TypPisma,
                    deserialized.RawXmlString,
                    deserialized.RawPismoModel.Value);
            }

            // Null comes back only when the self-service call itself returns no response object.
            return null;
        }
    }

    protected override IReadOnlyDictionary<int, EOgnivoError> ErrorCodesBinding => _errorCodesBinding;

    /// <summary>
    /// The table maps raw negative service codes to errors. Codes -61 and -63 both map to
    /// DocumentIsLockedByOtherUser. Code -106 is also the one GetResponseAsync uses to choose the
    /// fallback.
    /// </summary>
    private static readonly Dictionary<int, EOgnivoError> _errorCodesBinding = new()
    {
        [-1]    = EOgnivoError.ConnectedService_GetMessageService_BrakUprawnien,
        [-2]    = EOgnivoError.ConnectedService_GetMessageService_BrakUprawnienWRamachInstytucji,
        [-4]    = EOgnivoError.ConnectedService_GetMessageService_BrakUprawnienDotyczacychUzytkownika,
        [-10]   = EOgnivoError.ConnectedService_GetMessageService_BrakKomunikatuOdanymID,
        [-11]   = EOgnivoError.ConnectedService_GetMessageService_NotyfikacjaWczesniejPobrana,
        [-12]   = EOgnivoError.ConnectedService_GetMessageService_NotyfikacjaJeszczeNiePobrana,
        [-15]   = EOgnivoError.ConnectedService_GetMessageService_NieznanyNumerReferencyjnyInstytucji,
        [-17]   = EOgnivoError.ConnectedService_GetMessageService_NieznanyTypInstytucji,
        [-18]   = EOgnivoError.ConnectedService_GetMessageService_NieznanyNumerReferencyjnyUzytkownika,
        [-28]   = EOgnivoError.ConnectedService_GetMessageService_NieMoznaWylaczycSwojejInstytucji,
        [-42]   = EOgnivoError.ConnectedService_GetMessageService_RolaNiedostepnaWOgnivo,
        [-50]   = EOgnivoError.ConnectedService_GetMessageService_DateToEarlierThanDateFrom,
        [-60]   = EOgnivoError.ConnectedService_GetMessageService_DocumentIsLockedByYou,
        [-61]   = EOgnivoError.ConnectedService_GetMessageService_DocumentIsLockedByOtherUser,
        [-62]   = EOgnivoError.ConnectedService_GetMessageService_DocumentIsNotLocked,
        [-63]   = EOgnivoError.ConnectedService_GetMessageService_DocumentIsLockedByOtherUser,
        [-64]   = EOgnivoError.ConnectedService_GetMessageService_IdPismaMustBeUnique,
        [-67]   = EOgnivoError.ConnectedService_GetMessageService_NieudanaWalidacjaXsdUczestnika,
        [-69]   = EOgnivoError.ConnectedService_GetMessageService_NieudanaDeserializacjaEpisma,
        [-100]  = EOgnivoError.ConnectedService_GetMessageService_NiepoprawneDaneUzytkownika,
        [-101]  = EOgnivoError.ConnectedService_GetMessageService_NiepoprawneDaneCertyfikatu,
        [-102]  = EOgnivoError.ConnectedService_GetMessageService_KomunikatMaZaDuzyRozmiar,
        [-106]  = EOgnivoError.ConnectedService_GetMessageService_KomunikatPosiadaJuzOdpowiedz,
        [-107]  = EOgnivoError.ConnectedService_GetMessageService_ZapytanieProsteNieIstnieje,
        [-1000] = EOgnivoError.ConnectedService_GetMessageService_BladWewnetrznyUslugi,
    };

    /// <summary>
    /// Together with NoResponseErrorValue, these overrides give the base class errors specific to
    /// GetMessageService.
    /// </summary>
    protected override EOgnivoError UnknownErrorValue => EOgnivoError.ConnectedService_GetMessageService_UnknownError;

    protected override EOgnivoError NoResponseErrorValue => EOgnivoError.ConnectedService_GetMessageService_NoResponse;
}
