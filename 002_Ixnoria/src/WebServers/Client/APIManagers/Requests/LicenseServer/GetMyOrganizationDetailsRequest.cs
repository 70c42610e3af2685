/*
 * Requests the current user's organization details with an authenticated GET to the class's Path
 * through the license API manager. The constructor is protected, so instances come from a derived
 * type, and the manager is the only state.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public partial class GetMyOrganizationDetailsRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetMyOrganizationDetailsRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Unlike the full-data request, this sets updateAccessTokenFromResponse to true, and the
        /// manager's ServerResponse is returned unchanged.
        /// </summary>
        public virtual async Task<ServerResponse<Organization>> GetMyOrganizationDetailsAsync() =>
            await _manager.MakeRequest<Organization>(
                Path,
                method: HttpMethod.Get,
                handleResponse: true,
                addAccessTokenToRequestHeader: true,
                updateAccessTokenFromResponse: true);
    }
}
