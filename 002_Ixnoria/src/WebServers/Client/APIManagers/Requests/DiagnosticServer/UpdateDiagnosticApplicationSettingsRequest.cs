/*
 * Sends diagnostic application settings to the diagnostic server's update-settings route with HTTP
 * PUT through the injected manager, and returns the settings model that comes back in the reply.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.DiagnosticServer;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.DiagnosticServer
{
    public class UpdateDiagnosticApplicationSettingsRequest : IServerRequest
    {
        private readonly IDiagnosticAPIManager _manager;

        public UpdateDiagnosticApplicationSettingsRequest(IDiagnosticAPIManager manager)
        {
            _manager = manager;
        }
        /// <summary>
        /// Sends the whole settings model as the PUT body and expects a response of the same model
        /// type, so the caller receives a settings object and not a status flag.
        /// </summary>
        public virtual async Task<ServerResponse<DiagnosticApplicationSettingsModel>> AddDiagnosticDataAsync(DiagnosticApplicationSettingsModel diagnosticSettings) =>
            await _manager.MakeRequest<DiagnosticApplicationSettingsModel, DiagnosticApplicationSettingsModel>("/diagnostic/updateDiagnosticSettings",
                                                                                                               postRequestData: diagnosticSettings,
                                                                                                               requestMethod: HttpMethod.Put);
    }
}
