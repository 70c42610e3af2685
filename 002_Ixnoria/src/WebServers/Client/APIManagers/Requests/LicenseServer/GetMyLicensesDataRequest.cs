/*
 * Fetches the caller's license aggregate from the license server with a GET to the class's Path,
 * routing the call through the borrowed-access-token base class. The public methods hand
 * RequestWithBorrowedAccessToken to the base's MakeRequestCore along with the
 * updateAccessTokenFromMemory flag.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public partial class GetMyLicensesDataRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        public GetMyLicensesDataRequest(
            ILicenseAPIManager manager,
            IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<LicenseAggregate>> GetLicensedApplicationsAsync(bool updateAccessTokenFromMemory) =>
            await MakeRequestCore(RequestWithBorrowedAccessToken, updateAccessTokenFromMemory);

        /// <summary>
        /// Callers who don't pass the flag get false for updateAccessTokenFromMemory.
        /// </summary>
        public virtual async Task<ServerResponse<LicenseAggregate>> GetLicensedApplicationsAsync() =>
            await GetLicensedApplicationsAsync(false);

        /// <summary>
        /// Passed to the base as a delegate rather than awaited here, so the base decides when it
        /// runs. It asks the manager to add the access token to the request header and to update it
        /// from the response.
        /// </summary>
        private async Task<ServerResponse<LicenseAggregate>> RequestWithBorrowedAccessToken() =>
            await _manager.MakeRequest<LicenseAggregate>(
                Path,
                method: HttpMethod.Get,
                handleResponse: true,
                addAccessTokenToRequestHeader: true,
                updateAccessTokenFromResponse: true);
    }
}
