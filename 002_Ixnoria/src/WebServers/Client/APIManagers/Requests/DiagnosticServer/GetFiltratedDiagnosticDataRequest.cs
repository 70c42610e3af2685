/*
 * Fetches diagnostic records that match a filter: the filter goes as the POST body to the
 * diagnostic server's filtered-data route through the injected manager, and the reply is typed as
 * a sequence of diagnostic data.
 */
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiagnosticServer;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer
{
    public class GetFiltratedDiagnosticDataRequest : IServerRequest
    {
        private readonly IDiagnosticAPIManager _manager;

        public GetFiltratedDiagnosticDataRequest(IDiagnosticAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Only the body and the method are named; the manager's other parameters keep their
        /// defaults.
        /// </summary>
        public virtual async Task<ServerResponse<IEnumerable<DiagnosticData>>> GetFiltratedDiagnosticDataAsync(DiagnosticDataFilter filter) =>
            await _manager.MakeRequest<DiagnosticDataFilter, IEnumerable<DiagnosticData>>("/diagnostic/getFiltratedDiagnosticData",
                                                                                          postRequestData: filter,
                                                                                          requestMethod: HttpMethod.Post);
    }
}
