/*
 * Sends a data-type id and its data string to the license server in a POST, as key/value
 * parameters with no body object, and returns the server's string response. The Guid is turned
 * into text with ToString, giving the default hyphenated format, and data goes through as given.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Optional;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class AddOrUpdateExtendedDataForMyOrganizationRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Only derived types can construct this, supplying the manager.
        /// </summary>
        protected AddOrUpdateExtendedDataForMyOrganizationRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> AddOrUpdateExtendedDataForMyOrganizationAsync(
            Guid dataTypeId,
            string data)
        {
            var response = await _manager.MakeRequest(
                LicenseServerEndpoints.WdrozeniaEndpoints.AddOrUpdateExtendedDataEndpoint,
                new Dictionary<string, string>
                    {
                        { "dataTypeId", dataTypeId.ToString() },
                        { "data", data }
                    },
                HttpMethod.Post,
                true,
                true,
                true);

            return response;
        }
    }
}
