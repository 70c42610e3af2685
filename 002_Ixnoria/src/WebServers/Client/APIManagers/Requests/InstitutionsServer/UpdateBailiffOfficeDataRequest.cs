/*
 * Sends a bailiff office update DTO as a POST to the institutions server's Update endpoint through
 * the injected manager, and returns a boolean server response. The two public methods differ only
 * in the updateAccessTokenFromMemory flag they pass to a shared private core. That core wraps the
 * manager call and passes it to the base MakeRequestCore.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.InstitutionsServer;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
    /// <summary>
    /// Request for updating bailiff office data.
    /// </summary>
    public class UpdateBailiffOfficeDataRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        private readonly IInstitutionsServerManager _manager;
        public UpdateBailiffOfficeDataRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever, IInstitutionsServerManager manager)
            : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        /// <summary>
        /// The call to the core is awaited rather than its task returned directly, but the caller
        /// still gets the same ServerResponse&lt;bool&gt;.
        /// </summary>
        public virtual async Task<ServerResponse<bool>> UpdateBailiffOfficeDataWithBorrowedAccessTokenAsync(BailiffsOfficeUpdateDataDto updateData)
        {
            return await UpdateBailiffOfficeDataAsyncCore(updateData, true);
        }

        public virtual async Task<ServerResponse<bool>> UpdateBailiffOfficeDataWithoutBorrowedAccessTokenAsync(BailiffsOfficeUpdateDataDto updateData)
        {
            return await UpdateBailiffOfficeDataAsyncCore(updateData, false);
        }

        /// <summary>
        /// Because this method is private, a subclass can override the two public wrappers but
        /// cannot change the request itself.
        /// </summary>
        private async Task<ServerResponse<bool>> UpdateBailiffOfficeDataAsyncCore(BailiffsOfficeUpdateDataDto updateData, bool updateAccessTokenFromMemory)
        {
            // Target-typed new builds the delegate type that MakeRequestCore<bool> expects from
            // the async lambda, so the manager call runs only when MakeRequestCore invokes it.
            return await MakeRequestCore<bool>(new(async () => await _manager.MakeRequest<BailiffsOfficeUpdateDataDto, bool>(
                EndPoints.InstitutionsServer.Update, null, System.Net.Http.HttpMethod.Post, updateData, true, true, true)), updateAccessTokenFromMemory);
        }
    }
}
