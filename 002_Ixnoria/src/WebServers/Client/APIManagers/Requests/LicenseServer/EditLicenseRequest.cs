/*
 * Sends a PUT to the "Edit/License" route that replaces a license's parameters, sent as a
 * LicenseSimple body, through the manager given to the protected constructor.
 */
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class EditLicenseRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;
        protected EditLicenseRequest(ILicenseAPIManager manager)
        { _manager = manager; }

        public virtual async Task<ServerResponse<License>> EditLicenseAsync(DoubleID licenseId, ILicenseInfo license)
        {
            var dto = new LicenseSimple(license);

            // Unlike the combined license-and-limits edit, the id goes in the "licenseId" query
            // argument, and the body holds only the LicenseSimple.
            var response = await _manager.MakeRequest<LicenseSimple, License>("Edit/License", new System.Collections.Generic.Dictionary<string, string> { { "licenseId", licenseId.ToString() } }, HttpMethod.Put, dto);
            return response;
        }

    }
}
