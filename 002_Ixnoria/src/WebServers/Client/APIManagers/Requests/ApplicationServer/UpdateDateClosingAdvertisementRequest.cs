/*
 * Asks the server, with a bodiless PATCH, to update the closing date of one advertisement for one
 * launcher, expecting a DateTime back. Exceptions are logged and replaced by a failure response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class UpdateDateClosingAdvertisementRequest : IServerRequest, ILoggable
    {
        private readonly IApplicationAPIManager _manager;

        protected UpdateDateClosingAdvertisementRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<DateTime>> UpdateDateClosingAdvertisementAsync(Guid launcherId, 
            DoubleID advertisementId)
        {
            try
            {
                // Both identifiers are put into the path through their string form, so the way
                // DoubleID formats itself decides that path segment.
                var serverResponse = await _manager
                    .MakeRequest<DateTime>(
                        path: $"tracking/advertisements/{launcherId}/{advertisementId}", 
                        method: new HttpMethod("PATCH"));

                return serverResponse;
            }
            catch (Exception exception)
            {
                // The caller receives only the fixed error value, not the exception, so this log
                // entry is the only record of the cause.
                this.LogError(exception);
                return ServerResponse<DateTime>.Failure(new UpdateDateClosFailureNegativeResponse().ToWebServerError());
            }
        }
    }
}
