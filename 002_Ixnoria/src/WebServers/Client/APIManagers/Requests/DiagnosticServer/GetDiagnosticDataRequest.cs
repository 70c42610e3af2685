/*
 * Queries diagnostic data matching a caller-supplied DiagnosticDataRequestModel. That model is
 * sent as the body of a POST through the injected API manager, and the manager's ServerResponse
 * holding the list of records is returned.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiagnosticServer;
using Ixnoria.Common.DAL.Models.Diagnostic;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer {
    public class GetDiagnosticDataRequest : IServerRequest {
        private readonly IDiagnosticAPIManager _manager;
        public GetDiagnosticDataRequest(IDiagnosticAPIManager manager) {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<IEnumerable<DiagnosticData>>> GetDiagnosticDataAsync(DiagnosticDataRequestModel request) {
            // Unlike the GET requests beside it, this uses the two-type MakeRequest overload with
            // POST so the request model travels in the body. The model is passed on without any
            // null check here.
            ServerResponse<IEnumerable<DiagnosticData>> result = await _manager.MakeRequest<DiagnosticDataRequestModel, IEnumerable<DiagnosticData>>(
                DiagnosticServerEndpoints.Get_DiagnosticData_Path,
                null,
                HttpMethod.Post,
                request);
            return result;
        }
    }
}
