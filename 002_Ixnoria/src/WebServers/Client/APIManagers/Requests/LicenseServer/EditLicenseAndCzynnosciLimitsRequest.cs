/*
 * Builds one PUT to the "Edit/LicenseAndCzynnosci" route that changes a license's parameters and
 * adds or removes its limits in a single call. The license id travels in the body and no query
 * arguments are sent. The license API manager comes from the protected constructor, so only
 * subclasses create it.
 */
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using System.Collections.Generic;
using System.Linq;
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class EditLicenseAndCzynnosciLimitsRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;

        protected EditLicenseAndCzynnosciLimitsRequest(ILicenseAPIManager manager)
        { _manager = manager; }

        public virtual async Task<ServerResponse<License>> LicenseDataEditAsync(DoubleID licenseId, ILicenseInfo license, IEnumerable<ILicensedCzynnoscLimit> limitsToAdd, IEnumerable<Guid> limitsToRemove)
        {
            // A null limitsToAdd or limitsToRemove stays null in the body rather than becoming an
            // empty list. Each added limit is copied into a LicensedCzynnoscLimit.
            var dto = new EditLicenseAndCzynnosciLimitsDto
            {
                LicenseID = licenseId.ToString(),
                Params = new LicenseParams(license),

                LimitsToAdd = limitsToAdd?.Select(x => new LicensedCzynnoscLimit(x))?.ToList(),
                LimitsToRemove = limitsToRemove?.ToList()
            };

            var response = await _manager.MakeRequest<EditLicenseAndCzynnosciLimitsDto, License>("Edit/LicenseAndCzynnosci", null, HttpMethod.Put, dto);
            return response;
        }

    }
}
