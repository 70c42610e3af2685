/*
 * Retrieves dated case counts for one organization from the license server as a GET through the
 * injected ILicenseAPIManager.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.PendingBailiffChanges;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetBailiffCasesCountRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Protected, so only derived classes supply the manager.
        /// </summary>
        protected GetBailiffCasesCountRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<List<SprawyCountDated>>> GetBailiffCasesCountAsync(DoubleID organizationId)
        {
            // The DoubleID goes out as its ToString() text under organizationId, so the server
            // receives whatever format that method produces.
            return await _manager.MakeRequest<List<SprawyCountDated>>($"GetCasesCount", new Dictionary<string, string> { { "organizationId", organizationId.ToString() } }, HttpMethod.Get);
        }
    }
}
