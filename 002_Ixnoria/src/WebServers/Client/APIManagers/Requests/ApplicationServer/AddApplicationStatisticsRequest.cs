/*
 * Sends application statistics to the monitoring route by POST through the injected application
 * API manager, and returns the string reply the manager produces.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class AddApplicationStatisticsRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        /// <summary>
        /// Only subclasses can call this protected constructor; the manager it stores is reused by
        /// each later statistics upload.
        /// </summary>
        protected AddApplicationStatisticsRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// The null second argument and the final false flag are passed to the manager as given.
        /// </summary>
        public virtual async Task<ServerResponse<string>> AddApplicationStatisticsAsync(ApplicationStatisticsViewModel applicationStatistics) =>
            await _manager.MakeRequest<ApplicationStatisticsViewModel>("/monitoring/addApplicationStatistics",
                                                                        null,
                                                                        HttpMethod.Post,
                                                                        applicationStatistics,
                                                                        false);
    }
}
