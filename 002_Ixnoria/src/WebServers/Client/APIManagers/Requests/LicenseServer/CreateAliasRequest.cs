/*
 * Creates or updates a mail alias linking an internal address to an external one. Both addresses
 * are sent as dictionary parameters with POST through the license API manager.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;

using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.MailServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class CreateAliasRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;
        /// <summary>
        /// Protected; a derived type supplies the manager used by UpsertMailAsync.
        /// </summary>
        protected CreateAliasRequest(ILicenseAPIManager manager) 
        {
            _manager = manager;
        }

        /// <summary>
        /// Tworzy lub aktualizuje alias do poczty firmowej
        /// </summary>
        /// <param name="internalMail"></param>
        /// <param name="externalMail"></param>
        /// <returns></returns>
        public virtual async Task<ServerResponse<bool>> UpsertMailAsync(string internalMail, string externalMail)
        {
            // Here the first argument is the class name, "CreateAliasRequest", not the method name
            // as in the other requests, so renaming the class changes it while renaming the method
            // does not.
            return await _manager.MakeRequest<bool>(nameof(CreateAliasRequest),
                                                         new Dictionary<string, string>
                                                         {
                                                             {
                                                                 nameof(internalMail),
                                                                 internalMail
                                                             },
                                                             {
                                                                 nameof(externalMail),
                                                                 externalMail
                                                             }
                                                         },
                                                         HttpMethod.Post, addRequestId: true, addJWTToken: true, canRetry: true);
        }

        
    }
}
