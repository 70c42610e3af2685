/*
 * Asks the license API manager to change the password of the mail account named by email. The
 * address and password are sent together in a CreateMailOrChangePasswordDto with PUT.
 */
using System;
using System.Net.Http;

using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.MailServer;
using Ixnoria.Utils;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class ChangeMailPasswordInIxnoriaDomainRequest : IServerRequest
    {
        readonly ILicenseAPIManager _manager;
        /// <summary>
        /// Protected, so only a derived type can create an instance; the manager it stores serves
        /// every request.
        /// </summary>
        protected ChangeMailPasswordInIxnoriaDomainRequest(ILicenseAPIManager manager) 
        {
            _manager = manager;
        }

        /// <summary>
        /// Zmienia hasło poczty w Ixnoria
        /// </summary>
        /// <param name="email"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public virtual async Task<ServerResponse<string>> ChangeMailPasswordInIxnoriaDomainAsync(string email, string password)
        {
            CreateMailOrChangePasswordDto request = new CreateMailOrChangePasswordDto()
            {
                Email = email,
                PasswordHolder = password
            };
            // The method's own name goes first, and null fills the slot where other calls pass a
            // string dictionary. The DTO is sent as the request object, with request id, JWT token
            // and retry enabled.
            return await _manager.MakeRequest(nameof(ChangeMailPasswordInIxnoriaDomainAsync),
                                                         null,
                                                         HttpMethod.Put,
                                                         request, addRequestId: true, addJWTToken: true, canRetry: true);
        }

        
    }
}
