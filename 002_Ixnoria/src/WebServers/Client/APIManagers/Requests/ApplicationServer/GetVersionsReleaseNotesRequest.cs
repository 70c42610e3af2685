/*
 * Fetches the advertisement version entries for one application and one launcher from the
 * application server through the injected manager. Any exception thrown along the way is logged
 * and turned into a failure response, so callers get a ServerResponse instead of an exception. The
 * constructor is protected, so an instance can only be made through a subclass.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetVersionsReleaseNotesRequest : IServerRequest, ILoggable
    {
        private readonly IApplicationAPIManager _manager;

        protected GetVersionsReleaseNotesRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<IEnumerable<AdvertisementVersionViewModel>>> GetVersionsReleaseNotesAsync(
            Guid launcherId,
            string applicationName)
        {
            try
            {
                var serverResponse = await 
                    _manager.MakeRequest<IEnumerable<AdvertisementVersionViewModel>>(
                        path: $"tracking/advertisements/versions/{applicationName}/{launcherId}"
                    );
                
                return serverResponse;
            }
            catch (Exception exception)
            {
                // Logging happens here because the failure response below carries only the fixed
                // download-failure error and loses the exception's detail.
                this.LogError(exception);
                return ServerResponse<IEnumerable<AdvertisementVersionViewModel>>.Failure(
                    new VersionsAdvertisementDownloadFailureNegativeResponse().ToWebServerError()
                );
            }
        }
    }
}
