/*
 * Posts an alert model to the application server's add-alert route through the injected API
 * manager and hands back the string response the manager returns.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class AddAlertRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        /// <summary>
        /// Protected, so only derived request classes can create it; the manager they pass is kept
        /// for every later call.
        /// </summary>
        protected AddAlertRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> AddAlertAsync(AlertModel alert) =>
            await _manager.MakeRequest<AlertModel>("/alert/addAlert",
                                                   null,
                                                   HttpMethod.Post,
                                                   alert,
                                                   false);
    }
}
