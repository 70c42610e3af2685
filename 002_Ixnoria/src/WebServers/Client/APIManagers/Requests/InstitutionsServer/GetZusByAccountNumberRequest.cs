using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.InstitutionsServer;
using System.Net.Http;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
    /// <summary>
    /// Request for retrieving ZUS office by account number
    /// </summary>
    public class GetZusByAccountNumberRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
		/// <summary>
		/// Manager that performs the HTTP call; the base class only decides how the access token is
		/// handled around it.
		/// </summary>
		private readonly IInstitutionsServerManager _manager;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetZusByAccountNumberRequest"/> class.
        /// </summary>
        /// <param name="accessTokenMemoryRetriever">The access token memory retriever.</param>
        /// <param name="manager">The server API manager.</param>
        public GetZusByAccountNumberRequest(
            IAccessTokenMemoryRetriever accessTokenMemoryRetriever,
            IInstitutionsServerManager manager
        ) : base(accessTokenMemoryRetriever)
		{
			_manager = manager;
		}

        /// <summary>
        /// Gets ZUS office by account number with borrowed access token.
        /// </summary>
        /// <param name="accountNumber">The account number.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public virtual async Task<ServerResponse<ZusOfficeDto>> GetZusByAccountNumberWithBorrowedAccessTokenAsync(string accountNumber)
        {
            // Passes true so MakeRequestCore takes the borrowed access token path.
            return await GetZusByAccountNumberAsyncCore(accountNumber, updateAccessTokenFromMemory: true);
        }

        /// <summary>
        /// Gets ZUS office by account number without borrowed access token.
        /// </summary>
        /// <param name="accountNumber">The account number.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public virtual async Task<ServerResponse<ZusOfficeDto>> GetZusByAccountNumberWithoutBorrowedAccessTokenAsync(string accountNumber)
        {
            // Passes false so MakeRequestCore skips the borrowed access token path.
            return await GetZusByAccountNumberAsyncCore(accountNumber, updateAccessTokenFromMemory: false);
        }

        /// <summary>
        /// Shared body of the two public methods; the flag is the only thing they vary.
        /// </summary>
        private async Task<ServerResponse<ZusOfficeDto>> GetZusByAccountNumberAsyncCore(string accountNumber, bool updateAccessTokenFromMemory)
        {
            // The borrowed-token choice is passed to MakeRequestCore in the base class; the
            // manager call itself always receives updateAccessTokenFromMemory true, so the two
            // public methods differ only in what MakeRequestCore does with this flag.
            return await MakeRequestCore(() =>
                _manager.MakeRequest<ZusOfficeDto>(
                    serverRequestUri: "api/InstitutionsServer/GetZusByAccountNumber",
                    customHeaders: new Dictionary<string, string>
                    {
                        ["accountNumber"] = accountNumber
                    },
                    httpMethod: HttpMethod.Get,
                    handleError: true,
                    updateAccessTokenFromMemory: true,
                    accessTokenOptional: true
                ),
                updateAccessTokenFromMemory
            );
        }
    }
}
