/*
 * Fetches every regional court from the institutions server as RegionalCourtDto items through two
 * public entry points. They differ only in the updateAccessTokenFromMemory flag, and both go
 * through one core method that hands the manager call to the base class's MakeRequestCore.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.InstitutionsServer;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
    public class GetAllRegionalCourtsRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        /// <summary>
        /// Performs the actual HTTP call; it is set once by the constructor and never replaced.
        /// </summary>
        private readonly IInstitutionsServerManager _manager;


        public GetAllRegionalCourtsRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever, IInstitutionsServerManager manager)
            : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<IEnumerable<RegionalCourtDto>>> GetAllRegionalCourtsWithBorrowedAccessTokenAsync() =>
            await GetAllRegionalCourtsAsyncCore(updateAccessTokenFromMemory: true);

        public virtual async Task<ServerResponse<IEnumerable<RegionalCourtDto>>> GetAllRegionalCourtsWithoutBorrowedAccessTokenAsync() =>
            await GetAllRegionalCourtsAsyncCore(updateAccessTokenFromMemory: false);


        private async Task<ServerResponse<IEnumerable<RegionalCourtDto>>> GetAllRegionalCourtsAsyncCore(bool updateAccessTokenFromMemory)
        {
            // The call is a local function so MakeRequestCore receives a delegate it invokes
            // itself rather than an already finished result; the body argument is null because
            // this GET sends no payload.
            async Task<ServerResponse<IEnumerable<RegionalCourtDto>>> MakeRequestAsync() =>
                await _manager.MakeRequest<IEnumerable<RegionalCourtDto>>(ServerEndpoints.GetAllRegionalCourts, null, HttpMethod.Get, withAccessToken: true, addAuthorizationHeader: true, enableTokenRefresh: true);

            // The flag from the public entry point is passed through unchanged.
            return await MakeRequestCore(MakeRequestAsync, updateAccessTokenFromMemory);
        }
    }
}
