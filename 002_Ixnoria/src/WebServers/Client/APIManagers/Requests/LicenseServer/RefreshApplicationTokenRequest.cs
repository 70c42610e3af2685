/*
 * Requests a new application token from the license server by sending the refresh token and a
 * timespan string as named values in a PUT request, returning the server's Token.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

public class RefreshApplicationTokenRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    protected RefreshApplicationTokenRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }

    /// <summary>
    /// When the caller omits timespan, the string "15:00" is sent unchanged; no parsing or
    /// validation happens here.
    /// </summary>
    public virtual async Task<ServerResponse<Token>> RefreshApplicationTokenAsync(
        string refrehToken,
        string timespan = "15:00")
    {
        return await _manager.MakeRequest<Token>(
                "Security/refresh-application-token",
                new Dictionary<string, string>
                {
                    { "refreshToken", refrehToken },
                    { "timespan", timespan },
                },
                HttpMethod.Put,
                true).ConfigureAwait(false);
    }
}
