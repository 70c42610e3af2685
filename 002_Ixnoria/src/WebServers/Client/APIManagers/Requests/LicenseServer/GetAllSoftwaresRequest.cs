/*
 * Loads the software entries from the license server as a list of SoftwareDto, through an admin
 * GET with no parameters, and returns the manager's response as it comes.
 */
using Ixnoria.Utils.Encryption;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.Dto;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetAllSoftwaresRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetAllSoftwaresRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<List<SoftwareDto>>> GetAllSoftwaresAsync()
        {
            ServerResponse<List<SoftwareDto>> softwaresResponse = await _manager.MakeRequest<List<SoftwareDto>>
            (
                endpoint: EndpointAssociator.Management_admin_get_all_softwares,
                parameters: null,
                httpMethod: HttpMethod.Get
            );

            return softwaresResponse;
        }
    }
}
