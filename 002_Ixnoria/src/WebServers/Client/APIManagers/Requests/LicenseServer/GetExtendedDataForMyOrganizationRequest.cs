/*
 * Reads one kind of extended organization data as a GET through the injected ILicenseAPIManager,
 * selecting the kind only by dataTypeId; no organization id is sent.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetExtendedDataForMyOrganizationRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Protected: only derived classes construct it.
        /// </summary>
        protected GetExtendedDataForMyOrganizationRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> GetExtendedDataForMyOrganizationAsync(Guid dataTypeId)
        {
            // Calls the MakeRequest overload without a type argument, and its result is returned
            // as a ServerResponse<string>.
            return await _manager.MakeRequest($"GetExtendedOrganizationData", new Dictionary<string, string> { { "dataTypeId", dataTypeId.ToString() } }, HttpMethod.Get);
        }
    }
}
