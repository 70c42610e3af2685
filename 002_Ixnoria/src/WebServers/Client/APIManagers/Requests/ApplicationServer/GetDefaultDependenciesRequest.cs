/*
 * Requests one application's default dependencies from the application server as a GET through the
 * API manager, with default configuration cookies switched on.
 */
using Ixnoria.ApplicationServer.DAL.Models;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;


namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetDefaultDependenciesRequest : IServerRequest
    {
        readonly IApplicationAPIManager _manager;

        protected GetDefaultDependenciesRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<IEnumerable<DefaultDependency>>>
            GetDefaultDependenciesAsync(string applicationName)
        {
            return await
                _manager.MakeRequest<IEnumerable<DefaultDependency>>
                (
                    $"{ApplicationURIs.DefaultDependenciesPath}{applicationName}",
                    null, HttpMethod.Get, setDefaultConfigurationCookies: true
                );
        }
    }
}
