/*
 * Sends a BailiffName as the body of a PUT through the license API manager and returns the
 * server's reply typed as OrganizationSimple.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

public class EditBailiffNameRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    protected EditBailiffNameRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }

    /// <summary>
    /// The first type argument matches the BailiffName body and the second the reply type; no
    /// parameter dictionary is passed.
    /// </summary>
    public virtual async Task<ServerResponse<OrganizationSimple>> EditBailiffNameAsync(BailiffName bailiffName) =>
        await _manager.MakeRequest<BailiffName, OrganizationSimple>(LicenseServerUrlDictionary.EditBailiffName, null, HttpMethod.Put, bailiffName);
}
