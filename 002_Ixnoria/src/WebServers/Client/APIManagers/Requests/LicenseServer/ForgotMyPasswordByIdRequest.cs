/*
 * Starts a password reset on the license server for one account chosen by its id. The id is turned
 * to text, encrypted with the shared default AES encryptor and URL-encoded, then sent by PUT
 * through the injected manager. The manager's response is returned unchanged.
 */
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.Utils.Encryption;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Net.Http;
using System.Web;
using System;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ForgotMyPasswordByIdRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        /// <summary>
        /// The constructor is protected, so instances come only from derived types, which supply
        /// the manager that sends the request.
        /// </summary>
        protected ForgotMyPasswordByIdRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> ForgotMyPasswordByIdAsync(DoubleID userId)
        {
            ServerResponse<string> response = await _manager.MakeRequest
            (
                endpoint: EndpointAssociator.Account_forgot_password_account_request_ByID,
                parameters: new Dictionary<string, string>()
                {
                    ["id"] = HttpUtility.UrlEncode(AesEncryptor.Default.Encrypt(userId.ToString()))
                },
                httpMethod: HttpMethod.Put
            );

            return response;
        }
    }
}
