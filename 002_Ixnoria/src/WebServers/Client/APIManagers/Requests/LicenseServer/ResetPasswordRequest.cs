/*
 * Sets a new password for a user. The user's DoubleID and the new password are packed into a
 * ResetPasswordRequestDto, which is sent as the body of a PUT to the Passwords route through the
 * injected manager.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ResetPasswordRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected ResetPasswordRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> ResetPasswordAsync(DoubleID userGuid, string newPassword)
        {
            var model = new ResetPasswordRequestDto(userGuid, newPassword);

            // No parameters are passed, and unlike the registration call this one ends after the
            // body, with no trailing flag.
            return await _manager.MakeRequest(
                $"{LicenseContollersConstants.Passwords}",
                null,
                HttpMethod.Put,
                model);
        }
    }
}
