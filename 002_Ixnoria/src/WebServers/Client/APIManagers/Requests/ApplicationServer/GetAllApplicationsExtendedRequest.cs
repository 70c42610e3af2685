/*
 * Fetches every application with extended details through the injected application API manager,
 * issuing a GET to a fixed address with a null second argument and returning its typed
 * ServerResponse.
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
    /// Запрос для получения всех приложений с расширенной информацией
    /// </summary>
    public class GetAllApplicationsExtendedRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        /// <summary>
        /// Only derived types can call this; a null manager is not rejected here and fails only
        /// when the request runs.
        /// </summary>
        protected GetAllApplicationsExtendedRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Метод для получения данных
        /// </summary>
        public virtual async Task<ServerResponse<IEnumerable<ApplicationExtendedViewModel>>> GetAllApplicationsExtendedAsync()
        {
            // Same flags as GetAllApplicationsRequest: true, true, false.
            return await _manager.MakeRequest<IEnumerable<ApplicationExtendedViewModel>>
                (UrlAddress.Applications.GetAllApplicationsExtended, null, HttpMethod.Get, true, true, false);
        }
    }
}
