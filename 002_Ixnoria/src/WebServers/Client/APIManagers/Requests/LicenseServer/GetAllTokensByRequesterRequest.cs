/*
 * Fetches all tokens of one requester from the license server as a GET through the injected
 * ILicenseAPIManager, passing every value as a string query parameter.
 */
using Ixnoria.Common.DAL.Models.Launcher;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetAllTokensByRequesterRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Protected: only a derived class can build this and supply the manager.
        /// </summary>
        protected GetAllTokensByRequesterRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// A caller that omits timespan sends the literal "15:00" unchanged.
        /// </summary>
        public virtual async Task<ServerResponse<List<Token>>> GetAllTokensByRequesterAsync(Guid requesterID, string timespan = "15:00")
        {
            return await _manager.MakeRequest<List<Token>>($"GetMyTokens", new Dictionary<string, string> { { "requesterID", requesterID.ToString() }, { "timespan", timespan } }, HttpMethod.Get);
        }
    }
}
