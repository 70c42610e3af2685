/*
 * Fetches all custom versions in extended form by handing a fixed address, null and GET to the
 * injected application API manager and returning its typed ServerResponse.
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
    /// Запрос для получения всех кастомных версий
    /// </summary>
    public class GetAllCustomVersionsRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        /// <summary>
        /// Derived types supply the manager; it is kept for every later call of the method.
        /// </summary>
        protected GetAllCustomVersionsRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Метод для получения данных
        /// </summary>
        public virtual async Task<ServerResponse<IEnumerable<CustomVersionExtendedViewModel>>> GetAllCustomVersionsAsync()
        {
            // All three flags are true, as in the statistics and dependencies requests.
            return await _manager.MakeRequest<IEnumerable<CustomVersionExtendedViewModel>>
                (UrlAddress.Applications.GetAllCustomVersions, null, HttpMethod.Get, true, true, true);
        }
    }
}
