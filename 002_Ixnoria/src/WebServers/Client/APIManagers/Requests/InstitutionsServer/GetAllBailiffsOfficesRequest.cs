/*
 * Fetches all bailiffs offices from the institutions server as a ServerResponse holding
 * BailiffsOfficeDto items. Both public entry points call one core method that differs only in the
 * flag it forwards, and that core hands the GET call to the inherited MakeRequestCore as a
 * delegate.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.InstitutionsServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
    public class GetAllBailiffsOfficesRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        /// <summary>
        /// Manager that performs the actual HTTP call; it is assigned once in the constructor.
        /// </summary>
        private readonly IInstitutionsServerManager _manager;

        public GetAllBailiffsOfficesRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever,
            IInstitutionsServerManager manager)
            : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        /// <summary>
        /// Passes true as updateAccessTokenFromMemory, while the sibling method passes false; what
        /// the flag changes is decided by the inherited MakeRequestCore.
        /// </summary>
        public virtual async Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>> GetAllBailiffsOfficesWithBorrowedAccessTokenAsync()
            => await GetAllBailiffsOfficesAsyncCore(updateAccessTokenFromMemory: true);

        public virtual async Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>> GetAllBailiffsOfficesWithoutBorrowedAccessTokenAsync()
            => await GetAllBailiffsOfficesAsyncCore(updateAccessTokenFromMemory: false);

        /// <summary>
        /// The request is wrapped in a lambda, so MakeRequestCore controls when it runs.
        /// </summary>
        private async Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>> GetAllBailiffsOfficesAsyncCore(bool updateAccessTokenFromMemory)
            => await MakeRequestCore(() => MakeRequest(), updateAccessTokenFromMemory);

        private async Task<ServerResponse<IEnumerable<BailiffsOfficeDto>>> MakeRequest()
        {
            // Issues a GET named "GetAllBailiffsOffices" with null as its second argument and
            // passes the three true flags to the manager unchanged.
            var result = await _manager.MakeRequest<IEnumerable<BailiffsOfficeDto>>(
                    "GetAllBailiffsOffices",
                    null,
                    HttpMethod.Get,
                    true,
                    true,
                    true);

            return result;
        }
    }
}
