/*
 * Gets one application token as a GET through the injected ILicenseAPIManager, with
 * applicationName, timespan and requesterId as string query parameters.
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
    public class GetApplicationTokenRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Protected: only derived classes construct it.
        /// </summary>
        protected GetApplicationTokenRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Uses the same "GetToken" endpoint name as the POST in
        /// GetApplicationTokenAndSendComputerParametersRequest but sends no computer data; timespan
        /// defaults to "15:00".
        /// </summary>
        public virtual async Task<ServerResponse<Token>> GetApplicationTokenAsync(string applicationName, Guid requesterId, string timespan = "15:00")
        {
            return await _manager.MakeRequest<Token>($"GetToken", new Dictionary<string, string> { { "applicationName", applicationName }, { "timespan", timespan }, { "requesterId", requesterId.ToString() } }, HttpMethod.Get);
        }
    }
}
