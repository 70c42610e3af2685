/*
 * Fetches the release-notes description for one launcher and advertisement as a string through the
 * injected API manager. Any exception is turned into a logged failure response, so callers get a
 * ServerResponse rather than an exception.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetDescriptionReleaseNotesRequest : IServerRequest, ILoggable
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Protected, so only a derived class can construct it.
    /// </summary>
    protected GetDescriptionReleaseNotesRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<string>> GetDescriptionReleaseNotesAsync(Guid launcherId,
        DoubleID advertisementId)
    {
        try
        {
            // The Guid appears in its default hyphenated form as the first path parameter.
            return await _manager.MakeRequest<string>(
                $"api/application-api/applications/execution-files-update/{launcherId}/description/{advertisementId}",
                null, HttpMethod.Get);
        }
        catch (Exception e)
        {
            this.LogError(e);

            return ServerResponse<string>.Failure(
                new ApplicationDescriptionFailureNegativeResponse().ToWebServerError());
        }
    }
}
