/*
 * Fetches the organization's settings from the application server with a GET request through the
 * injected API manager. It returns the manager's ServerResponse, which wraps a sequence of
 * OrganizationSettingViewModel, without catching any exception.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetOrganizationSettingsRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        /// <summary>
        /// The constructor is protected, so only derived types can create instances; the stored
        /// manager handles every later request.
        /// </summary>
        protected GetOrganizationSettingsRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<IEnumerable<OrganizationSettingViewModel>>> GetOrganizationSettingsAsync()
        {
            return await _manager.MakeRequest<IEnumerable<OrganizationSettingViewModel>>(
                CryptoExtensions.Decrypt(StringsSetting.strOrganizationSetting),
                null,
                HttpMethod.Get,
                true);
        }
    }
}
