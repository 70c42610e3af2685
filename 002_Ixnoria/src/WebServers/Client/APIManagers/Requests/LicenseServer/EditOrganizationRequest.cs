using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ServerApiManagers = Ixnoria.WebServers.Client.APIManagers.Interfaces;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    /// <summary>
    /// Request for editing an organization on the server with the provided ID.
    /// </summary>
    public class EditOrganizationRequest
        : IServerRequest
    {
        /// <summary>
        /// Every request goes through this manager, and it is set once in the constructor.
        /// </summary>
        private readonly ServerApiManagers.ILicenseAPIManager _manager;

        /// <summary>
        /// The constructor is protected, so instances come from a subclass or from whatever builds
        /// these requests.
        /// </summary>
        protected EditOrganizationRequest(ServerApiManagers.ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Method for editing an existing organization.
        /// </summary>
        /// <param name="organization">Data to be edited in the organization object.</param>
        /// <returns>The edited organization.</returns>
        public virtual async Task<ServerResponse<Organization>?> EditOrganizationAsync(DoubleID organizationId, IOrganizationInfo organization)
        {
            var model = new OrganizationSimple(organization);
            // The id travels as an "id" query value built from DoubleID.ToString(), while the body
            // carries only the simplified organization data.
            var result = await _manager.MakeRequest<OrganizationSimple, Organization>(
                "organizations", 
                new Dictionary<string, string?>() { { "id", organizationId.ToString() } }, 
                HttpMethod.Put, model).ConfigureAwait(false);
            return result;
        }
    }
}
