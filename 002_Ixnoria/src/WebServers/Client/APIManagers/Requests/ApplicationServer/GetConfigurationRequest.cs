/*
 * Builds a configuration path from the application name, version and instance identifier, then
 * sends it as a GET through the API manager with default configuration cookies switched on.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;


namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetConfigurationRequest : IServerRequest
    {
        readonly IApplicationAPIManager _manager;

        protected GetConfigurationRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<ConfigurationViewModel>>
            GetConfigurationAsync(string applicationName, string installedVersion, string instanceIdentifier)
        {
            return await
                _manager.MakeRequest<ConfigurationViewModel>
                (
                    $"{ApplicationURIs.ConfigurationQueryPath}{applicationName}/{installedVersion ?? "latest"}/{instanceIdentifier}",
                    null, HttpMethod.Get, setDefaultConfigurationCookies: true
                );
        }
    }
}
