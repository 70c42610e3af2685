/*
 * Retrieves the server's latest license change date as a DateTime through the injected API
 * manager, using an unsigned request that still carries a token.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetLicenseChangeRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;
        protected GetLicenseChangeRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<DateTime>> GetLatestLicenseChangeDateAsync()
        {
            // Unlike the sibling requests there is no catch here, so any exception from
            // MakeRequest reaches the caller.
            return await _manager.MakeRequest<DateTime>(
                $"api/app_version/application_server/latest_license_change",
                null,
                HttpMethod.Get,
                needSign: false,
                needToken: true
                );
        }
    }
}
