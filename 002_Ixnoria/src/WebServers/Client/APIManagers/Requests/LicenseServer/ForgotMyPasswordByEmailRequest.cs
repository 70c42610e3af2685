using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Models_LicenseModels = Ixnoria.WebServers.Models.LicenseServer.LicenseModels;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using ServerApiManagers = Ixnoria.WebServers.Client.APIManagers.Interfaces;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    /// <summary>
    /// Request for making a call to server to reset password related to that email via sending a reset code to that email.
    /// </summary>
    public class ForgotMyPasswordByEmailRequest
        : IServerRequest
    {
        /// <summary>
        /// Every request goes through this manager, and it is set once in the constructor.
        /// </summary>
        private readonly ServerApiManagers.ILicenseAPIManager _manager;

        protected ForgotMyPasswordByEmailRequest(ServerApiManagers.ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Method for making a call to server to reset password related to that email via sending a reset code to that email.
        /// </summary>
        /// <param name="email">The email to search for.</param>
        public virtual async Task<ServerResponse<Models_LicenseModels.ResetPasswordModels.ResetMyPasswordResult>?> ForgotMyPasswordByEmailAsync(string email)
        {
            // The email is sent as a query value, not in a body, and this overload takes no
            // request model; the final false is passed straight to MakeRequest.
            var result = await _manager.MakeRequest<Models_LicenseModels.ResetPasswordModels.ResetMyPasswordResult>(
                "users/forgotMyPassword", new Dictionary<string, string?>() { { "email", email } },
                HttpMethod.Put, false).ConfigureAwait(false);
            return result;
        }
    }
}
