/*
 * Sends a DELETE request to the czynnosci/deleteReportedCzynnosciForTestUsers endpoint through the
 * injected manager, with the access token attached. The two public entry points differ only in the
 * flag they pass to the base class's MakeRequestCore, which is handed the private Request method
 * as its callback.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    public class DeleteReportedCzynnosciForTestUsersRequest : RequestWithBorrowedAccessTokenBase, ILoggable, IServerRequest
    {
        private readonly IServerApiManager _manager;

        /// <summary>
        /// Protected, so only derived types can construct it; the licensed API manager is stored
        /// through its IServerApiManager interface.
        /// </summary>
        protected DeleteReportedCzynnosciForTestUsersRequest(ILicensedCzynnosciAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> DeleteReportedCzynnosciForTestUsersWithoutBorrowedAccessTokenAsync()
        {
            // Passes false for updateAccessTokenFromMemory, while the sibling method below relies
            // on the default of true.
            return await DeleteReportedCzynnosciForTestUsersAsync(updateAccessTokenFromMemory: false);
        }

        public virtual async Task<ServerResponse<string>> DeleteReportedCzynnosciForTestUsersWithBorrowedAccessTokenAsync()
        {
            return await DeleteReportedCzynnosciForTestUsersAsync();
        }

        private async Task<ServerResponse<string>> DeleteReportedCzynnosciForTestUsersAsync(bool updateAccessTokenFromMemory = true)
        {
            // Request is passed as a delegate rather than invoked, so MakeRequestCore decides when
            // it runs.
            return await MakeRequestCore(Request, updateAccessTokenFromMemory);
        }

        private async Task<ServerResponse<string>> Request()
        {
            const string endpoint = "czynnosci/deleteReportedCzynnosciForTestUsers";

            // No query parameters or body are sent, and sendAccessToken is true on both paths
            // regardless of the flag.
            return await _manager.MakeRequest(endpoint, method: HttpMethod.Delete, sendAccessToken: true);
        }
    }
}
