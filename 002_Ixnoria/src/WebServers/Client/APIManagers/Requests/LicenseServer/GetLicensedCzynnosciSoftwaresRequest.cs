/*
 * Fetches the SoftwareLicensedCzynnoscDto list from the license server by handing a bodiless GET
 * to the injected ILicenseAPIManager.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetLicensedCzynnosciSoftwaresRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetLicensedCzynnosciSoftwaresRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<List<SoftwareLicensedCzynnoscDto>>> GetLicensedCzynnosciSoftwaresAsync()
        {
            // Unlike the other requests here, this call passes true and adminOperation: false to
            // MakeRequest explicitly instead of leaving those arguments out.
            return await _manager.MakeRequest<List<SoftwareLicensedCzynnoscDto>>(LicenseApiUrls.GetLicensedCzynnosciSoftwaresUrl, null, HttpMethod.Get, true, adminOperation: false);
        }
    }
}
