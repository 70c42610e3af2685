/*
 * Sends a PUT to the "Edit/LicensedCzynnoscLimit" route that adds and removes limits for an
 * organization rather than a license, and returns the server's Organization. The body carries the
 * organization id and both limit lists, and no query arguments are sent. The manager comes from
 * the protected constructor.
 */
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class EditLicensedCzynnosciLimitRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;
        protected EditLicensedCzynnosciLimitRequest(ILicenseAPIManager manager)
        { _manager = manager; }

        public virtual async Task<ServerResponse<Organization>> EditLicensedCzynnosciLimitAsync(DoubleID organizationId, IEnumerable<ILicensedCzynnoscLimit> limitsToAdd, IEnumerable<Guid> limitsToRemove)
        {
            // Both parts of the DoubleID are sent, with OldID as OrganizationId and NewID as
            // OrganizationID. Null limit collections pass through as null.
            var dto = new EditLicensedCzynnosciLimitDto
            {
                OrganizationId = organizationId.OldID,
                OrganizationID = organizationId.NewID,

                LimitsToAdd = limitsToAdd?.Select(x => new LicensedCzynnoscLimit(x))?.ToList(),
                LimitsToRemove = limitsToRemove?.ToList(),
            };

            var response = await _manager.MakeRequest<EditLicensedCzynnosciLimitDto, Organization>("Edit/LicensedCzynnoscLimit", null, HttpMethod.Put, dto);
            return response;
        }

    }
}
