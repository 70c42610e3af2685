/*
 * Retrieves all diagnostic data records through the injected diagnostic API manager, using a
 * parameterless GET to a fixed endpoint. The manager's ServerResponse is returned untouched.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiagnosticServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer {
    public class GetAllDiagnosticDataRequest : IServerRequest {
        private readonly IDiagnosticAPIManager _manager;
        public GetAllDiagnosticDataRequest(IDiagnosticAPIManager manager) {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<IEnumerable<DiagnosticData>>> GetAllDiagnosticDataAsync() {
            // The single-type MakeRequest overload sends no request body. The DiagnosticData
            // result type comes from the DAL models namespace rather than the web server models.
            ServerResponse<IEnumerable<DiagnosticData>> result = await _manager.MakeRequest<IEnumerable<DiagnosticData>>(
                DiagnosticServerEndpoints.AllDiagnostic_Path,
                null,
                HttpMethod.Get);
            return result;
        }
    }
}
