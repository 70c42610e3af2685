/*
 * Downloads a named application's icon from the application server through the injected API
 * manager. If the call throws, it returns a logged failure response that names the application.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetIconRequest : IServerRequest, ILoggable
{
    private readonly IApplicationAPIManager _manager;

    protected GetIconRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<IconViewModel>> GetIconAsync(string applicationName)
    {
        try
        {
            // Unlike the release-notes and versions requests, this call passes pingCheck: false to
            // the manager, and the name is appended unchanged as the last path segment.
            return await _manager.MakeRequest<IconViewModel>("api/application-api/applications/icon/" + applicationName,
                null, HttpMethod.Get, pingCheck: false);
        }
        catch (Exception e)
        {
            this.LogError(e);

            return ServerResponse<IconViewModel>.Failure(new IconDownloadFailureNegativeResponse(applicationName)
                .ToWebServerError());
        }
    }
}
