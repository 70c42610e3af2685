/*
 * Asks the diagnostic server to delete the diagnostic data described by a request model, using the
 * injected manager, and returns the server's boolean result.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiagnosticServer;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer
{
    public class RemoveDiagnosticDataRequest : IServerRequest
    {
        private readonly IDiagnosticAPIManager _manager;

        public RemoveDiagnosticDataRequest(IDiagnosticAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// The request uses HTTP DELETE but still passes the model as postRequestData, so the
        /// removal criteria travel as request data and not in the fixed route.
        /// </summary>
        public virtual async Task<ServerResponse<bool>> RemoveDiagnosticDataAsync(DiagnosticDataRequestModel request) =>
            await _manager.MakeRequest<DiagnosticDataRequestModel, bool>("/diagnostic/removeDiagnosticData",
                                                                         postRequestData: request,
                                                                         requestMethod: HttpMethod.Delete);
    }
}
