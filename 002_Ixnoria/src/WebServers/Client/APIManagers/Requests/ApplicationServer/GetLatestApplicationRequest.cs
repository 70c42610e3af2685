/*
 * Fetches the latest application record for a given application name from the application server,
 * sending a signed, token-bearing GET through the injected API manager. Failures that surface as
 * exceptions are logged and folded into a failure response instead of reaching the caller.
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
    public class GetLatestApplicationRequest : IServerRequest, ILoggable
    {
        private readonly IApplicationAPIManager _manager;
        /// <summary>
        /// Protected, so instances come only from subclasses, which supply the manager used for
        /// every request.
        /// </summary>
        protected GetLatestApplicationRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<ApplicationLatestViewModel>> GetLatestApplicationAsync(string applicationName)
        {
            try
            {
                return await _manager.MakeRequest<ApplicationLatestViewModel>(
                    $"api/application/{applicationName}",
                    null,
                    HttpMethod.Get,
                    needSign: true,
                    needToken: true
                    );
            }
            catch (Exception exc)
            {
                this.LogError(exc);
                // The failure pairs the application-specific download error with Guid.Empty.
                return ServerResponse<ApplicationLatestViewModel>.Failure(
                    new ApplicationDownloadFailureNegativeResponse(applicationName).ToWebServerError(), 
                    Guid.Empty);
            }
        }
    }
}
