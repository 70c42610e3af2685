/*
 * Fetches all dependencies as a list: one virtual method sends GET to a fixed address with null
 * through the injected application API manager and returns its typed ServerResponse.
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
    /// Запрос для получения всех зависимостей
    /// </summary>
    public class GetAllDependenciesRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        /// <summary>
        /// Protected, so only derived types construct it; the manager is not null-checked.
        /// </summary>
        protected GetAllDependenciesRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Метод для получения данных
        /// </summary>
        public virtual async Task<ServerResponse<IEnumerable<DependencyViewModel>>> GetAllDependenciesAsync()
        {
            // Uses the address constant named GetAllDependenciesAsync and all three flags set to
            // true.
            return await _manager.MakeRequest<IEnumerable<DependencyViewModel>>
                (UrlAddress.Applications.GetAllDependenciesAsync, null, HttpMethod.Get, true, true, true);
        }
    }
}
