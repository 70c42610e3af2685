/*
 * Fetches every diagnostic application settings entry from the diagnostic server as a single list.
 * It hands a fixed endpoint and GET to the injected API manager and returns the manager's wrapped
 * response unchanged.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiagnosticServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer {
    public class GetAllDiagnosticApplicationSettingsRequest : IServerRequest {
        private readonly IDiagnosticAPIManager _manager;
        public GetAllDiagnosticApplicationSettingsRequest(IDiagnosticAPIManager manager) {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<IEnumerable<DiagnosticApplicationSettingsModel>>> GetAllDiagnosticApplicationSettingsAsync() {
            // The manager's response is returned as is. Callers must inspect the ServerResponse
            // themselves, because this method adds no checks, retries or transformation.
            ServerResponse<IEnumerable<DiagnosticApplicationSettingsModel>> result = await _manager.MakeRequest<IEnumerable<DiagnosticApplicationSettingsModel>>(
                DiagnosticServerEndpoints.Get_AllDiagnosticApplicationSettings_Path,
                null,
                HttpMethod.Get);
            return result;
        }
    }
}
