/*
 * Applies a list of patch operations to one application by sending them as the body of a PATCH
 * request addressed by its numeric id, and returns the server's application view.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class UpdateApplicationRequest : IServerRequest
    {
        private readonly IApplicationAPIManager _manager;

        protected UpdateApplicationRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<ApplicationViewModel>> UpdateApplicationAsync(
            IEnumerable<Patch> changes, int applicationID)
        {
            // Exceptions from the manager are not caught and reach the caller; for example, an
            // applicationID of 42 gives the path applications/42.
            var httpResponse = await _manager.MakeRequest<IEnumerable<Patch>, ApplicationViewModel>(
               path: $"applications/{applicationID}", 
               method: new HttpMethod("PATCH"), 
               body: changes);

            return httpResponse;
        }
    }
}
