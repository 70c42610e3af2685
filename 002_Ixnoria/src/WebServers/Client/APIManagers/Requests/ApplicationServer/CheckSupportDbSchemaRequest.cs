using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

/// <summary>
/// Sprawdza czy dany schemat jest obsługiwany lub zwraca informacje o powodzie jego nieobsługiwania
/// </summary>
public class CheckSupportDbSchemaRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    public CheckSupportDbSchemaRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever,
    IApplicationAPIManager manager) : base(accessTokenMemoryRetriever)
    {
        _manager = manager;
    }
    /// <summary>
    /// Sprawdza czy dany schemat jest obsługiwany
    /// </summary>
    /// <param name="hash">Hash struktury bazy danych</param>
    /// <returns>Response z kodem błędu lub powodzeniem</returns>
    /// <remarks>Sprawdza czy dany schemat jest obsługiwany, przy czym brak obsługi jest rozumiany jako brak
    /// dowolnej migracji. Dla wyniku "false" dołączane jako definitionFramework jest wymagane narzędzie
    /// oraz towarzyszące mu wersje obsługiwane, zwracany jest też status pracy aplikacji. Jeżeli wymagane jest backendowe
    /// uruchomienie narzędzia, gdy jest to wspierane - dołączone jest URL umożliwiający jego zlecenie</remarks>
    public virtual Task<ServerResponse<SupportedDbSchemaResponse>> CheckSupportWithoutBorrowedAccessTokenAsync(int hash,
        EMelnotor thirdPartyType, EDBProvider dbProvider)
    {
        // The int overload only formats the hash with ToString() and delegates; a negative hash
        // yields a leading minus sign, e.g. -42 becomes "-42", which the server receives
        // unchanged.
        return CheckSupportWithoutBorrowedAccessTokenAsync(hash.ToString(), thirdPartyType, dbProvider);
    }

    /// <summary>
    /// Sprawdza czy dany schemat jest obsługiwany
    /// </summary>
    /// <param name="hash">Hash struktury bazy danych</param>
    /// <returns>Response z kodem błędu lub powodzeniem</returns>
    /// <remarks>Sprawdza czy dany schemat jest obsługiwany, przy czym brak obsługi jest rozumiany jako brak
    /// dowolnej migracji. Dla wyniku "false" dołączane jako definitionFramework jest wymagane narzędzie
    /// oraz towarzyszące mu wersje obsługiwane, zwracany jest też status pracy aplikacji. Jeżeli wymagane jest backendowe
    /// uruchomienie narzędzia, gdy jest to wspierane - dołączone jest URL umożliwiający jego zlecenie</remarks>
    public virtual async Task<ServerResponse<SupportedDbSchemaResponse>> CheckSupportWithoutBorrowedAccessTokenAsync(
        string hash,
        EMelnotor thirdPartyType, EDBProvider dbProvider) =>
        //Działanie nie wymaga uwierzytelnienia
        await CheckSupportAsync(hash, thirdPartyType, dbProvider, false);

    /// <summary>
    /// Sprawdza czy dany schemat jest obsługiwany
    /// </summary>
    /// <param name="hash">Hash struktury bazy danych</param>
    /// <returns>Response z kodem błędu lub powodzeniem</returns>
    /// <remarks>Sprawdza czy dany schemat jest obsługiwany, przy czym brak obsługi jest rozumiany jako brak
    /// dowolnej migracji. Dla wyniku "false" dołączane jako definitionFramework jest wymagane narzędzie
    /// oraz towarzyszące mu wersje obsługiwane, zwracany jest też status pracy aplikacji. Jeżeli wymagane jest backendowe
    /// uruchomienie narzędzia, gdy jest to wspierane - dołączone jest URL umożliwiający jego zlecenie</remarks>
    public virtual Task<ServerResponse<SupportedDbSchemaResponse>> CheckSupportWithBorrowedAccessTokenAsync(int hash,
     EMelnotor thirdPartyType, EDBProvider dbProvider)
    {
        // Same int-to-string conversion as the unauthenticated overload; keep the two in step so a
        // given hash is sent as the same text on both paths.
        return CheckSupportWithBorrowedAccessTokenAsync(hash.ToString(), thirdPartyType, dbProvider);
    }

    /// <summary>
    /// Sprawdza czy dany schemat jest obsługiwany
    /// </summary>
    /// <param name="hash">Hash struktury bazy danych</param>
    /// <returns>Response z kodem błędu lub powodzeniem</returns>
    /// <remarks>Sprawdza czy dany schemat jest obsługiwany, przy czym brak obsługi jest rozumiany jako brak
    /// dowolnej migracji. Dla wyniku "false" dołączane jako definitionFramework jest wymagane narzędzie
    /// oraz towarzyszące mu wersje obsługiwane, zwracany jest też status pracy aplikacji. Jeżeli wymagane jest backendowe
    /// uruchomienie narzędzia, gdy jest to wspierane - dołączone jest URL umożliwiający jego zlecenie</remarks>
    public virtual async Task<ServerResponse<SupportedDbSchemaResponse>> CheckSupportWithBorrowedAccessTokenAsync(string hash,
         EMelnotor thirdPartyType, EDBProvider dbProvider)
            //Działanie wymaga uwierzytelnienia
            => await CheckSupportAsync(hash, thirdPartyType, dbProvider, true);

    /// <summary>
    /// The bool tells the base request whether to use the borrowed access token held in memory;
    /// true only from the WithBorrowedAccessToken overloads.
    /// </summary>
    private async Task<ServerResponse<SupportedDbSchemaResponse>> CheckSupportAsync(string hash,
         EMelnotor thirdPartyType, EDBProvider dbProvider, bool updateAccessTokenFromMemory)
    {
        // Wrapped as a local function so MakeRequestCore can run the call itself; it captures
        // hash, thirdPartyType and dbProvider from the enclosing method.
        async Task<ServerResponse<SupportedDbSchemaResponse>> PerformRequestAsync()
        {
            try
            {
                // The hash travels in the body of a PUT rather than in the query string, so
                // queryParameters stays null.
                var response = await _manager.MakeRequest<CheckSupportAsyncRequestDto,
                    SupportedDbSchemaResponse>(
                   relativePathPart: ApplicationApiAccessRouteNames.CHECK_SUPPORT_ASYNC,
                   queryParameters: null,
                   HttpMethod.Put,
                   new CheckSupportAsyncRequestDto()
                   {
                       Hash = hash,
                       ThirdPartyType = thirdPartyType,
                       DBProvider = dbProvider,
                   },
                   true,
                   true,
                   true);

                return response;
            }
            catch (Exception e)
            {
                this.LogError(e);
                // Any exception from the request becomes a failure result instead of propagating,
                // so callers always get a ServerResponse and must check it rather than catch. The
                // correlation id is Guid.Empty because no response was received to take one from.
                return ServerResponse<SupportedDbSchemaResponse>.Failure(new SupportedDbSchemaNegativeResponse(hash)
                    .ToWebServerError(), Guid.Empty);
            }
        }

        // Both the authenticated and unauthenticated paths end here; the only difference is the
        // flag passed on, which MakeRequestCore receives to decide whether the access token is
        // refreshed from memory before the call.
        var result = await this.MakeRequestCore<SupportedDbSchemaResponse>(PerformRequestAsync,
            updateAccessTokenFromMemory);

        return result;
    }

    /// <summary>
    /// Failure payload local to this request; it keeps the hash so the message shows which schema
    /// check failed.
    /// </summary>
    private class SupportedDbSchemaNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => $"Failed to check support db schema '{Hash}'.";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
        public string Hash { get; }

        public SupportedDbSchemaNegativeResponse(string hash)
        {
            Hash = hash;
        }

        /// <summary>
        /// Maps to SupportedDbSchemaFailure with status 400, so callers can tell this client-side
        /// failure apart by error code even though no HTTP exchange may have taken place.
        /// </summary>
        public override WebServerError ToWebServerError() => new(EWebServerError.SupportedDbSchemaFailure, UserFriendlyMessage, HttpStatusCode);
    }
}
