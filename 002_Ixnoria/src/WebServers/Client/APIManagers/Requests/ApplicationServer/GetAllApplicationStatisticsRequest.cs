/*
 * Fetches application statistics by passing a fixed address, a null second argument and GET to the
 * injected application API manager, which returns the typed ServerResponse.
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
    /// Запрос для получения статистики по приложениям
    /// </summary>
    public class GetAllApplicationStatisticsRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        /// <summary>
        /// Protected, so only derived types can create the request; the manager is stored without a
        /// null check.
        /// </summary>
        protected GetAllApplicationStatisticsRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Метод для получения данных
        /// </summary>
        public virtual async Task<ServerResponse<IEnumerable<ApplicationStatisticsViewModel>>> GetAllApplicationsAsync()
        {
            // The last flag is true here, unlike the plain and extended application requests,
            // which pass false.
            return await _manager.MakeRequest<IEnumerable<ApplicationStatisticsViewModel>>
                (UrlAddress.Applications.GetAllApplicationStatistics, null, HttpMethod.Get, true, true, true);
        }
    }
}
