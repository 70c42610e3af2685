/*
 * Fetches the relevant third-party database tables from the application server through the
 * injected API manager. Both public entry points funnel into one private method, which hands the
 * core request and a token flag to the base class's MakeRequestCore. The core request turns any
 * exception into a logged failure response instead of throwing.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.Errors;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetRelevantThirdPartyTablesRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
{
    #region Fields

    /// <summary>
    /// Performs the actual HTTP call. It is set once in the constructor and used only by the core
    /// method.
    /// </summary>
    private readonly IApplicationAPIManager _manager;

    #endregion Fields

    #region Constructor

    /// <summary>
    /// The token retriever is passed to the base class, and only the manager is kept here.
    /// </summary>
    public GetRelevantThirdPartyTablesRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever, IApplicationAPIManager manager) : base(accessTokenMemoryRetriever)
    {
        _manager = manager;
    }

    #endregion Constructor

    #region Public methods

    /// <summary>
    /// Send request with borrowed access token from generator and get relevant third party tables.
    /// </summary>
    public virtual async Task<ServerResponse<RelevantThirdPartyDbTableDto>> GetRelevantThirdPartyTablesWithoutBorrowedAccessTokenAsync()
    {
        // Passes false, so the base call is made without the memory-update flag set.
        return await GetRelevantThirdPartyTablesAsync(false);
    }

    /// <summary>
    /// Update borrowed access token from memory, send request with borrowed access token from generator and get relevant third party tables.
    /// </summary>
    public virtual async Task<ServerResponse<RelevantThirdPartyDbTableDto>> GetRelevantThirdPartyTablesWithBorrowedAccessTokenAsync()
    {
        return await GetRelevantThirdPartyTablesAsync(true);
    }

    #endregion Public methods

    #region Private methods

    /// <summary>
    /// The core method is passed as a delegate rather than awaited here, so MakeRequestCore decides
    /// when it runs, together with the flag.
    /// </summary>
    private async Task<ServerResponse<RelevantThirdPartyDbTableDto>> GetRelevantThirdPartyTablesAsync(bool updateAccessTokenFromMemory)
    {
        return await MakeRequestCore(GetRelevantThirdPartyTablesCoreAsync, updateAccessTokenFromMemory);
    }

    private async Task<ServerResponse<RelevantThirdPartyDbTableDto>> GetRelevantThirdPartyTablesCoreAsync()
    {
        try
        {
            // Sends a GET to the getRelevantThirdPartyTables route with no body (null).
            return await _manager
                .MakeRequest<RelevantThirdPartyDbTableDto>("getRelevantThirdPartyTables", null, HttpMethod.Get, true, true, true);
        }
        catch (Exception ex)
        {
            // Any exception is logged and then mapped to a Failure carrying an UnknownError, so
            // callers inspect the response rather than catching.
            this.LogError(ex);
            return ServerResponse<RelevantThirdPartyDbTableDto>.Failure(new UnknownError().ToWebServerError());
        }
    }
    #endregion Private methods
}
