/*
 * Sends a DELETE for one license, named by a DoubleID, through the injected license API manager,
 * and returns the server's reply typed as License.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

public class DeleteLicenseRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    protected DeleteLicenseRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }

    /// <summary>
    /// The id is passed as text under the key "id", and no request body is passed.
    /// </summary>
    public virtual async Task<ServerResponse<License>> DeleteLicenseAsync(DoubleID licenseId) 
        => await _manager.MakeRequest<License>(LicenseServerUrlDictionary.DeleteLicense, new Dictionary<string, string>() { { "id", licenseId.ToString() } }, HttpMethod.Delete);
}
