/*
 * Retrieves a list of strings from the license server's admin endpoint for email domains, in one
 * GET that sends no parameters.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetAllIxnoriaDomainEmailsRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetAllIxnoriaDomainEmailsRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<List<string>>> GetAllIxnoriaDomainEmailsAsync()
        {
            ServerResponse<List<string>> encryptedResponse = await _manager.MakeRequest<List<string>>
            (
                endpoint: EndpointAssociator.Management_admin_get_all_ixnoria_email_domains,
                parameters: null,
                httpMethod: HttpMethod.Get,
                deserialize: true,
                decrypt: true,
                log: false
            );

            return encryptedResponse;
        }
    }
}
