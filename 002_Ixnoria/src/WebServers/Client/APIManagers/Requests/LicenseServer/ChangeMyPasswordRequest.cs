/*
 * Changes an account password through the license API manager. The old and new passwords are
 * wrapped in a ChangePasswordRequest, which is sent as the request object with PUT.
 */
using System;
using System.Net.Http;

using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ChangeMyPasswordRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;
        protected ChangeMyPasswordRequest(ILicenseAPIManager manager) 
        {
            _manager = manager;
        }

        /// <summary>
        /// Zmienia swoje hasło pracownika
        /// </summary>
        /// <param name="oldPassword"></param>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        public virtual async Task<ServerResponse<string>> ChangeMyPasswordAsync(string oldPassword, string newPassword)
        {
            // Each string goes through an explicit cast to PasswordHolder, which needs a
            // user-defined conversion on that type; the old password comes first and the new one
            // second.
            ChangePasswordRequest request = new ChangePasswordRequest(
                    (PasswordHolder)oldPassword,
                    (PasswordHolder)newPassword
                );
            // Null fills the dictionary argument, so both passwords travel only in the request
            // object.
            return await _manager.MakeRequest(nameof(ChangeMyPasswordAsync),
                                                     null,
                                                     HttpMethod.Put, request, addRequestId: true, addJWTToken: true, canRetry: true);
        }
        
    }
}
