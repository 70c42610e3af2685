/*
 * Reads one organization setting by name from the server through the injected API manager, using a
 * GET that is both signed and token-bearing.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetOrganizationSettingRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;
        protected GetOrganizationSettingRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<OrganizationSettingViewModel>> GetOrganizationSettingAsync(string name)
        {
            // No try/catch wraps this call, so exceptions propagate; the name goes into the route
            // as given, e.g. "x" gives api/org_settings/method/x.
            return await _manager.MakeRequest<OrganizationSettingViewModel>(
                $"api/org_settings/method/{name}",
                null,
                HttpMethod.Get,
                needSign: true,
                needToken: true
                );
        }
    }
}
