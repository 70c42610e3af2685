/*
 * Logs out of the license server: the caller's credentials are copied into a concrete
 * LoginCredentials object, which the shared license API manager sends as the body of a GET request
 * to the logout route.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class LogOutRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Protected, so only a derived class can create this request.
        /// </summary>
        protected LogOutRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> LogOutAsync(ILoginCredentials loginCredentials)
        {
            var dto = new LoginCredentials(loginCredentials);

            return await _manager.MakeRequest<LoginCredentials>(
                "Authentication/logout",
                null,
                HttpMethod.Get,
                dto,
                true).ConfigureAwait(false);
        }
    }
}
