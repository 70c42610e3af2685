/*
 * Releases application tokens through the Tokens/User route: a DELETE is sent through the injected
 * manager with no parameters and no body, and the manager's ServerResponse<string> is returned
 * unchanged.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ReleaseAllApplicationTokensByUserRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected ReleaseAllApplicationTokensByUserRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> ReleaseAllApplicationTokensByUserAsync()
        {
            return await _manager.MakeRequest(
                $"{LicenseContollersConstants.Tokens}/{LicenseContollersConstants.User}",
                null,
                HttpMethod.Delete);
        }
    }
}
