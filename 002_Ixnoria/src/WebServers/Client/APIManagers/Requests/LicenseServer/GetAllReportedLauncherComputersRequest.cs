/*
 * Retrieves the launcher computers reported to the license server as a list of
 * LauncherComputerDto, through one admin GET that sends no parameters.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class GetAllReportedLauncherComputersRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetAllReportedLauncherComputersRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<List<LauncherComputerDto>>> GetAllReportedLauncherComputersAsync()
        {
            ServerResponse<List<LauncherComputerDto>> encryptedResponse = await _manager.MakeRequest<List<LauncherComputerDto>>
            (
                endpoint: EndpointAssociator.Management_admin_get_all_reported_launcher_computers,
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
