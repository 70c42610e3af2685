/*
 * Asks the application server for the latest version of a named application, sending a signed,
 * token-bearing GET through the injected API manager. Exceptions from the call are logged and
 * converted into a failure response that carries a version-download error, so callers receive a
 * ServerResponse instead of the exception.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetLatestVersionRequest : IServerRequest, ILoggable
    {
        private readonly IApplicationAPIManager _manager;
        protected GetLatestVersionRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<VersionViewModel>> GetLatestVersionAsync(string applicationName)
        {
            try
            {
                // The name is interpolated into the route as given: "app" yields
                // api/application/latest_version/app, and a null name yields the route ending in a
                // slash.
                return await _manager.MakeRequest<VersionViewModel>(
                    $"api/application/latest_version/{applicationName}",
                    null,
                    HttpMethod.Get,
                    needSign: true,
                    needToken: true
                    );
            }
            catch (Exception exc)
            {
                this.LogError(exc);
                return ServerResponse<VersionViewModel>.Failure(
                    new LatestVersionDownloadFailureNegativeResponse(
                        applicationName).ToWebServerError(),
                    Guid.Empty);
            }
        }
    }
}
