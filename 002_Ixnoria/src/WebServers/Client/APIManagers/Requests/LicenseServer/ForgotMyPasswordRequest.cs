/*
 * Older password-reset request that posted an email address to the license server and returned the
 * manager's response unchanged.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.Utils.Encryption;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Net.Http;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    /// <summary>
    /// Passing true makes any use of this class a compile error rather than a warning; the Polish
    /// message tells callers to use the by-email and by-id request types instead.
    /// </summary>
    [Obsolete($"Od tej pory należy używać {nameof(ForgotMyPasswordByEmailRequest)} oraz {nameof(ForgotMyPasswordByIdRequest)}", true)]
    public class ForgotMyPasswordRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected ForgotMyPasswordRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> ForgotMyPasswordAsync(string email)
        {
            ServerResponse<string> response = await _manager.MakeRequest
            (
                endpoint: EndpointAssociator.Account_forgot_password_account_request, 
                parameters: new Dictionary<string, string>()
                {
                    ["email"] = email
                },
                httpMethod: HttpMethod.Post
            );

            return response;
        }
    }
}
