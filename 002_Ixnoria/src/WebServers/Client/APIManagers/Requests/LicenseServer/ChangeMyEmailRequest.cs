/*
 * Requests a change of the user's email through the license API manager. The new address is passed
 * as the single dictionary entry "newEmail" with PUT and no request object.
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
    public class ChangeMyEmailRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;
        /// <summary>
        /// Protected constructor; the manager passed in by a derived type is kept for every call.
        /// </summary>
        protected ChangeMyEmailRequest(ILicenseAPIManager manager) 
        {
            _manager = manager;
        }

        /// <summary>
        /// Zmienia email użytkownika (wywołanie z poziomu zalogowanego użytkownika oznacza pracownika).
        /// </summary>
        /// <param name="newEmail"></param>
        /// <returns></returns>
        public virtual async Task<ServerResponse<string>> ChangeMyEmailAsync(string newEmail)
        {
            // The method's own name is the first argument to MakeRequest, and the key "newEmail"
            // is fixed, so renaming the method or the key changes the values handed to
            // MakeRequest.
            return await _manager.MakeRequest(nameof(ChangeMyEmailAsync),
                                                    new Dictionary<string, string>()
                                                    {
                                                        {
                                                            "newEmail",
                                                            newEmail
                                                        }
                                                    },
                                                         HttpMethod.Put, addRequestId: true, addJWTToken: true, canRetry: true);
        }

        
    }
}
