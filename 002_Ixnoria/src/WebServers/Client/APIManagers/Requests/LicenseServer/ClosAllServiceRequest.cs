/*
 * Fetches an array of Guid values from the license API manager by a POST with no parameters and no
 * request object, under the method's own name.
 */
using System;
using System.Net.Http;

using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ClosAllServiceRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;
        /// <summary>
        /// Protected; only a derived type can construct it and supply the manager.
        /// </summary>
        protected ClosAllServiceRequest(ILicenseAPIManager manager) 
        {
            _manager = manager;
        }

        /// <summary>
        /// Pobiera id ostatniego wdrożenia dla użytkownika
        /// </summary>
        /// <returns></returns>
        public virtual async Task<ServerResponse<System.Guid[]>> GetLatestWdrozeniaAsync()
        {
            // The explicit type argument Guid[] sets the payload type the ServerResponse carries.
            return await _manager.MakeRequest<System.Guid[]>(nameof(GetLatestWdrozeniaAsync), null, HttpMethod.Post, addRequestId: true, addJWTToken: true, canRetry: true);
        }
    }
}
