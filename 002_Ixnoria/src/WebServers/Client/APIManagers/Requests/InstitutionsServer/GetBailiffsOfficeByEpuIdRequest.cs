/*
 * Fetches a bailiffs office for an integer id from the institutions server. The two public
 * variants differ only in the flag telling the base class whether to take the access token from
 * memory. Both pass a local request delegate to MakeRequestCore.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.InstitutionsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
    public class GetBailiffsOfficeByEpuIdRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        private readonly IInstitutionsServerManager _manager;

        public GetBailiffsOfficeByEpuIdRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever, IInstitutionsServerManager manager) : base(accessTokenMemoryRetriever)
		{
            _manager = manager;
        }
        /// <summary>
        /// Uses the access token held in memory; the integer id is sent as its decimal string, so
        /// 42 becomes "42".
        /// </summary>
        public virtual async Task<ServerResponse<BailiffsOfficeDto>> GetBailiffsOfficeByEpuIdWithBorrowedAccessTokenAsync(int epuId)
        {
            return await GetBailiffsOfficeByEpuIdAsyncCore(epuId.ToString(), updateAccessTokenFromMemory: true);
        }

        public virtual async Task<ServerResponse<BailiffsOfficeDto>> GetBailiffsOfficeByEpuIdWithoutBorrowedAccessTokenAsync(int epuId)
        {
            return await GetBailiffsOfficeByEpuIdAsyncCore(epuId.ToString(), updateAccessTokenFromMemory: false);
        }

        private async Task<ServerResponse<BailiffsOfficeDto>> GetBailiffsOfficeByEpuIdAsyncCore(string epuId, bool updateAccessTokenFromMemory)
        {
            // Wrapping the call in a delegate lets MakeRequestCore decide when the request
            // actually runs.
            async Task<ServerResponse<BailiffsOfficeDto>> action()
            {
                // Sends a GET with epuId as the only parameter; the manager interprets the three
                // boolean flags.
                return await _manager.MakeRequest<BailiffsOfficeDto>("sgwk-get-bailiffsoffice-by-epuid", new Dictionary<string, string>
				{
					{ "epuId", epuId }
				}, HttpMethod.Get, true, true, true);
            }

            return await MakeRequestCore(action, updateAccessTokenFromMemory);
        }
    }
}
