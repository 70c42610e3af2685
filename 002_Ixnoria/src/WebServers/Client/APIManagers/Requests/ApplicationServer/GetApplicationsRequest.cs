/*
 * Fetches the latest view of every application from the application server by sending a GET
 * through the injected API manager. Any exception is logged and turned into a failure response, so
 * callers get a ServerResponse instead of an exception.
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
    public class GetApplicationsRequest : IServerRequest, ILoggable
    {
        readonly IApplicationAPIManager _manager;

        /// <summary>
        /// The constructor is protected, so only a subclass can create this request; the manager it
        /// passes handles every call.
        /// </summary>
        protected GetApplicationsRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<IEnumerable<ApplicationLatestViewModel>>> GetApplicationsAsync()
        {
            try
            {
                // Default configuration cookies are switched off for this query, unlike the
                // configuration and dependency requests.
                return await
                    _manager.MakeRequest<IEnumerable<ApplicationLatestViewModel>>(
                        $"{ApplicationURIs.ApplicationsQueryPath}", null, HttpMethod.Get, setDefaultConfigurationCookies: false);
            }
            catch (Exception e)
            {
                this.LogError(e);

                // The failure is built locally from a fixed download-failure error and Guid.Empty,
                // so it says nothing about the actual exception; those details are only in the
                // log.
                return ServerResponse<IEnumerable<ApplicationLatestViewModel>>.Failure
                (
                    new ApplicationsDownloadFailureNegativeResponse().ToWebServerError(),
                    Guid.Empty
                );
            }
        }
    }
}
