/*
 * Fetches every average salary from the institutions server as a collection of AverageSalaryDto
 * wrapped in a ServerResponse. The two public methods differ only in the flag they pass to a
 * shared private helper. That helper hands the manager call to the base class's MakeRequestCore as
 * a delegate, together with the flag.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.InstitutionsServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.InstitutionsServer
{
    public class GetAllAverageSalariesRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        /// <summary>
        /// Performs the HTTP call itself; this class only chooses the route and arguments.
        /// </summary>
        private readonly IInstitutionsServerManager _manager;

        public GetAllAverageSalariesRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever,
            IInstitutionsServerManager manager) : base(accessTokenMemoryRetriever)
        {
            this._manager = manager;
        }

        /// <summary>
        /// Virtual, so a subclass or test double can override either entry point.
        /// </summary>
        public virtual async Task<ServerResponse<IEnumerable<AverageSalaryDto>>> GetAllAverageSalariesWithBorrowedAccessTokenAsync()
        {
            return await this.GetAllAverageSalariesAsyncCore(true);
        }

        public virtual async Task<ServerResponse<IEnumerable<AverageSalaryDto>>>
            GetAllAverageSalariesWithoutBorrowedAccessTokenAsync()
        {
            return await this.GetAllAverageSalariesAsyncCore(false);
        }

        /// <summary>
        /// The manager call is not run here directly; it is wrapped in a lambda so MakeRequestCore
        /// decides when to invoke it.
        /// </summary>
        private async Task<ServerResponse<IEnumerable<AverageSalaryDto>>> GetAllAverageSalariesAsyncCore(bool updateAccessTokenFromMemory)
        {
            return await this.MakeRequestCore(async () =>
                    await this._manager.MakeRequest<IEnumerable<AverageSalaryDto>>(ApiRoutes.Institutions.GetAllAverageSalaries_Base
                        , null, HttpMethod.Get, true, true, true), updateAccessTokenFromMemory);
        }
    }
}
