/*
 * Asks the license API manager to change a mail password by sending only the new password. It goes
 * as a single string parameter with POST, with no address and no request object.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ChangeMailPasswordRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;
        /// <summary>
        /// Protected; a derived type supplies the manager that performs the request.
        /// </summary>
        protected ChangeMailPasswordRequest(ILicenseAPIManager manager) 
        {
            _manager = manager;
        }

        /// <summary>
        /// Zmienia swoje hasło pocztowe na serwerze poczty
        /// </summary>
        /// <param name="newPassword"></param>
        /// <returns></returns>
        public virtual async Task<ServerResponse<string>> ChangeMailPasswordAsync(string newPassword)
        {
            // The explicit type argument string sets the payload type of the ServerResponse. The
            // dictionary holds one entry with the literal key "newPassword", so that key is the
            // parameter name handed to MakeRequest.
            return await _manager.MakeRequest<string>(nameof(ChangeMailPasswordAsync),
                                                        new Dictionary<string, string>()
                                                        {
                                                        {
                                                            "newPassword",
                                                            newPassword
                                                        }
                                                        },
                                                         HttpMethod.Post, addRequestId: true, addJWTToken: true, canRetry: true);
        }

        
    }
}
