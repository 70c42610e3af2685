using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using ServerApiManagers = Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Models_LicenseModels = Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    /// <summary>
    /// Request for editing an existing organization.
    /// </summary>
    public class EditOrganizationWithLicensedCzynnosciRequest
        : IServerRequest
    {
        /// <summary>
        /// Every request goes through this manager, and it is set once in the constructor.
        /// </summary>
        private readonly ServerApiManagers.ILicenseAPIManager _manager;

        protected EditOrganizationWithLicensedCzynnosciRequest(ServerApiManagers.ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Method for editing an existing organization with being able to modify the organization limit on czynnosci.
        /// </summary>
        /// <param name="organization">Organization object that will be edited on the server. It can contain modifications.</param>
        /// <param name="limitsToAdd">Limits that should be added to the organization. If they are already present on the organization, they will be edited.</param>
        /// <param name="limitsToRemove">Limits that should be removed from the organization. If the organization has them, they will be deleted.</param>
        /// <returns>The edited Organization object.</returns>
        public virtual async Task<ServerResponse<Organization>?> EditOrganizationWithLicensedCzynnosciAsync(DoubleID organizationId, IOrganizationInfo organizationData, IEnumerable<ILicensedCzynnoscLimit>? limitsToAdd, IEnumerable<Guid>? limitsToRemove)
        {
            // Both halves of the DoubleID go into the body, OldID as OrganizationId and NewID as
            // OrganizationID, so the server receives each form of the key.
            var editionRequest = new EditOrganizationWithLimitsRequestDto()
            {
                OrganizationId = organizationId.OldID,
                OrganizationID = organizationId.NewID,
                OrganizationData = new OrganizationSimple(organizationData),
                LimitsToAdd = limitsToAdd?.Select(x => new Models_LicenseModels.LicensedCzynnoscLimit(x)).ToList(),
                LimitsToRemove = limitsToRemove?.ToList(),
            };
            // No query parameters are passed, because the organization id travels only inside the
            // body, unlike EditOrganizationAsync.
            var result = await _manager.MakeRequest<EditOrganizationWithLimitsRequestDto, Organization>("organizations", null, HttpMethod.Put, editionRequest).ConfigureAwait(false);
            return result;
        }
    }
}
