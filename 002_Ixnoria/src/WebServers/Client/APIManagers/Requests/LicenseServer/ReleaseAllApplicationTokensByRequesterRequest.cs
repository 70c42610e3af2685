/*
 * Releases every application token held by one requester. The method sends a DELETE to the
 * Tokens/RequesterId route through the injected manager, with the requester's id as a string
 * parameter, and returns the manager's ServerResponse<string> unchanged.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ReleaseAllApplicationTokensByRequesterRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected ReleaseAllApplicationTokensByRequesterRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> ReleaseAllApplicationTokensByRequesterAsync(Guid requesterId)
        {
            return await _manager.MakeRequest(
                $"{LicenseContollersConstants.Tokens}/{LicenseContollersConstants.RequesterId}",
                new Dictionary<string, string>()
                {
                    { "requesterId", requesterId.ToString() }
                },
                HttpMethod.Delete);
        }
    }
}
