/*
 * Releases a single application token: the given access token is put in a parameter dictionary and
 * sent with a DELETE to the Tokens/Token route, and the manager's ServerResponse<string> is
 * returned as it comes back.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ReleaseApplicationTokenRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected ReleaseApplicationTokenRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> ReleaseApplicationTokenAsync(string accessToken)
        {
            return await _manager.MakeRequest(
                $"{LicenseContollersConstants.Tokens}/{LicenseContollersConstants.Token}",
                new Dictionary<string, string>()
                {
                    { "accessToken", accessToken }
                },
                HttpMethod.Delete);
        }
    }
}
