/*
 * Follows the same pattern as the applications request but uses the core applications path. It
 * sends a GET through the API manager, and any exception is logged and replaced by a
 * download-failure response.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;


namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetCoreApplicationsRequest : IServerRequest, ILoggable
    {

        readonly IApplicationAPIManager _manager;

        /// <summary>
        /// The constructor is protected, so subclasses supply the manager that makes the HTTP call.
        /// </summary>
        protected GetCoreApplicationsRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<IEnumerable<ApplicationLatestViewModel>>> GetCoreApplicationsAsync()
        {
            try
            {
                return await
                    _manager.MakeRequest<IEnumerable<ApplicationLatestViewModel>>(
                        ApplicationURIs.CoreApplicationsQueryPath, null, HttpMethod.Get, setDefaultConfigurationCookies: false);
            }
            catch (Exception e)
            {
                this.LogError(e);

                // This request and the applications request return the same error type, so a
                // caller cannot tell from the error which list failed to download.
                return ServerResponse<IEnumerable<ApplicationLatestViewModel>>.Failure
                (
                    new ApplicationsDownloadFailureNegativeResponse().ToWebServerError(),
                    Guid.Empty
                );
            }
        }
    }
}
