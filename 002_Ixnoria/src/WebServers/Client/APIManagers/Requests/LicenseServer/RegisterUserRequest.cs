/*
 * Registers a new user with the license server: RegisterUserAsync copies the caller's
 * IRegisterRequest into a RegisterRequest and sends it as the body of a POST through the injected
 * ILicenseAPIManager, which returns the created User wrapped in a ServerResponse.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class RegisterUserRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// Protected, so only derived types can create it, and they supply the manager that every
        /// call goes through.
        /// </summary>
        protected RegisterUserRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<User>> RegisterUserAsync(IRegisterRequest registerRequest)
        {
            var rq = new RegisterRequest(registerRequest);

            return await _manager.MakeRequest<RegisterRequest, User>(
                $"{LicenseContollersConstants.Users}/{LicenseContollersConstants.Register}",
                null,
                HttpMethod.Post,
                rq,
                false);
        }
    }
}
