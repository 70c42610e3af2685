/*
 * Fetches all applications as a list: the one virtual method forwards a fixed address, null and
 * GET to the injected application API manager and awaits its ServerResponse.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    /// <summary>
    /// Запрос для получения всех приложений
    /// </summary>
    public class GetAllApplicationsRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        /// <summary>
        /// Protected constructor, so instances come only from derived types, which may also
        /// override the virtual method.
        /// </summary>
        protected GetAllApplicationsRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Метод для получения данных
        /// </summary>
        public virtual async Task<ServerResponse<IEnumerable<ApplicationViewModel>>> GetAllApplicationsAsync()
        {
            // The final flag is false, matching the extended request but not the statistics one.
            return await _manager.MakeRequest<IEnumerable<ApplicationViewModel>>
                (UrlAddress.Applications.GetAllApplications, null, HttpMethod.Get, true, true, false);
        }
    }
}
