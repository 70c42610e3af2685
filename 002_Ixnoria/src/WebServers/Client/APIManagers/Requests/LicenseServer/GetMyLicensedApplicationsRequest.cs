/*
 * Requests a list of LicenseSimple entries from the GetMyLicensedApplicationsUrl endpoint, handing
 * a bodiless GET to the shared ILicenseAPIManager.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetMyLicensedApplicationsRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetMyLicensedApplicationsRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Awaits the manager's MakeRequest and returns its ServerResponse as is, adding no
        /// handling of its own.
        /// </summary>
        public virtual async Task<ServerResponse<List<LicenseSimple>>> GetLicensedApplicationsAsync()
        {
            return await _manager.MakeRequest<List<LicenseSimple>>(LicenseApiUrls.GetMyLicensedApplicationsUrl, null, HttpMethod.Get);
        }
    }
}
