/*
 * Loads the diagnostic settings of one named application, and the caller chooses whether a
 * borrowed access token applies. Both public methods wrap the same protected core call in a lambda
 * and pass it to the base class's MakeRequestCore, differing only in the boolean flag. Because a
 * lambda is passed, the base class decides when the GET actually runs.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiagnosticServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer {
    public class GetDiagnosticApplicationSettingsRequest : RequestWithBorrowedAccessTokenBase, IServerRequest {
        private readonly IDiagnosticAPIManager _manager;
        public GetDiagnosticApplicationSettingsRequest(
            IAccessTokenMemoryRetriever accessTokenMemoryRetriever,
            IDiagnosticAPIManager manager)
                : base(accessTokenMemoryRetriever) {
            _manager = manager;
        }
        /// <summary>
        /// Never reads the access token itself; any token handling sits in the base class around
        /// this call.
        /// </summary>
        protected virtual async Task<ServerResponse<DiagnosticApplicationSettingsModel>> GetDiagnosticApplicationSettingsCoreAsync(string applicationName) {
            ServerResponse<DiagnosticApplicationSettingsModel> result = await _manager.MakeRequest<DiagnosticApplicationSettingsModel>(
                DiagnosticServerEndpoints.Get_DiagnosticApplicationSettings_Path + applicationName,
                null,
                HttpMethod.Get);
            return result;
        }
        public virtual Task<ServerResponse<DiagnosticApplicationSettingsModel>> GetDiagnosticApplicationSettingsWithBorrowedAccessTokenAsync(string applicationName) {
            return MakeRequestCore(() => GetDiagnosticApplicationSettingsCoreAsync(applicationName), true);
        }
        /// <summary>
        /// Identical to the method above except for the false flag.
        /// </summary>
        public virtual Task<ServerResponse<DiagnosticApplicationSettingsModel>> GetDiagnosticApplicationSettingsWithoutBorrowedAccessTokenAsync(string applicationName) {
            return MakeRequestCore(() => GetDiagnosticApplicationSettingsCoreAsync(applicationName), false);
        }
    }
}
