/*
 * Retrieves the list of LicensedCzynnoscType values by sending a GET with a null body through the
 * injected ILicenseAPIManager to a URL fixed in LicenseApiUrls.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetLicensedCzynnosciTypesRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetLicensedCzynnosciTypesRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Virtual, so a derived class can replace the call; the base version returns the manager's
        /// response unchanged.
        /// </summary>
        public virtual async Task<ServerResponse<List<LicensedCzynnoscType>>> GetLicensedCzynnosciTypesAsync()
        {
            return await _manager.MakeRequest<List<LicensedCzynnoscType>>(LicenseApiUrls.GetLicensedCzynnosciTypesUrl, null, HttpMethod.Get);
        }
    }
}
