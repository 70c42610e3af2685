/*
 * Downloads the list of available versions for a named application from the application server
 * through the injected API manager. An exception during the call is logged and replaced with a
 * failure response that names the application, so callers check the ServerResponse instead of
 * catching.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetExecutableVersionsRequest : IServerRequest, ILoggable
{
    private readonly IApplicationAPIManager _manager;

    protected GetExecutableVersionsRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<IEnumerable<VersionViewModel>>> GetExecutableVersionsAsync(
        string applicationName)
    {
        try
        {
            // The name is appended unchanged as the last path segment, so "Foo" requests
            // api/application-api/applications/execution-files-update/Foo.
            return await _manager.MakeRequest<IEnumerable<VersionViewModel>>(
                "api/application-api/applications/execution-files-update/" + applicationName, null, HttpMethod.Get);
        }
        catch (Exception e)
        {
            this.LogError(e);

            return ServerResponse<IEnumerable<VersionViewModel>>.Failure(
                new ExecutableVersionsDownloadFailureNegativeResponse(applicationName).ToWebServerError());
        }
    }
}
