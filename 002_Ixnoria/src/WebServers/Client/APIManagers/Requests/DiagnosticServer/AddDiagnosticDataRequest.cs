/*
 * Posts one diagnostic record to the diagnostic server's Add endpoint through the injected API
 * manager, and returns the server's reply as a collection of diagnostic records. Both public
 * methods wrap the same core call in a lambda and hand it to the base class's MakeRequestCore.
 * They differ only in the flag they pass: true for the borrowed-token variant and false for the
 * other.
 */
using Ixnoria.Common.DAL.Models.Diagnostic;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer
{
    /// <summary>
    /// Adds diagnostic data request.
    /// </summary>
    public class AddDiagnosticDataRequest : RequestWithBorrowedAccessTokenBase, IServerRequest
    {
        private readonly IDiagnosticAPIManager _manager;
        public AddDiagnosticDataRequest(IAccessTokenMemoryRetriever accessTokenMemoryRetriever, IDiagnosticAPIManager manager)
            : base(accessTokenMemoryRetriever) 
        {
            _manager = manager;
        }

        public virtual Task<ServerResponse<IEnumerable<DiagnosticData>>> AddDiagnosticDataWithBorrowedAccessTokenAsync(DiagnosticData diagnosticData)
        {
            // The lambda defers the POST, so it starts only when MakeRequestCore invokes the
            // delegate and not when this method is called.
            return MakeRequestCore(() => AddDiagnosticDataCoreAsync(diagnosticData), true);
        }

        public virtual Task<ServerResponse<IEnumerable<DiagnosticData>>> AddDiagnosticDataWithoutBorrowedAccessTokenAsync(DiagnosticData diagnosticData)
        {
            return MakeRequestCore(() => AddDiagnosticDataCoreAsync(diagnosticData), false);
        }

        /// <summary>
        /// This method is protected and virtual, so a subclass can replace the transport call and
        /// both public wrappers will use the replacement; the same diagnosticData instance becomes
        /// the POST body.
        /// </summary>
        protected virtual async Task<ServerResponse<IEnumerable<DiagnosticData>>> AddDiagnosticDataCoreAsync(DiagnosticData diagnosticData)
        {
            return await _manager.MakeRequest<DiagnosticData, IEnumerable<DiagnosticData>>(
                    EndPoints.DiagnosticServer.Add, null, HttpMethod.Post, diagnosticData, true, true, true);
        }
    }
}
