/*
 * Fetches the latest service record from the license server as a ServiceDto, using a PUT request
 * to the service/get-latest-wdrozenia route with no parameters or payload passed.
 */
using System.Net.Http;
using System.Threading.Tasks;

using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.ServiceModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

public class OpenServiceRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    protected OpenServiceRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<ServiceDto>> GetLatestWdrozeniaAsync()
    {
        // ConfigureAwait(false) lets the result resume off the caller's context.
        return await _manager.MakeRequest<ServiceDto>(
                "service/get-latest-wdrozenia",
                null,
                HttpMethod.Put,
                true).ConfigureAwait(false);
    }
}
