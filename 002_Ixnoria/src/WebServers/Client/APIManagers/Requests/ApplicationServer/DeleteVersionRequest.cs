/*
 * Sends a delete for one version through the shared application API manager. It uses the DELETE
 * method with no body and returns the manager's response typed as VersionExtendedViewModel.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class DeleteVersionRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Protected, so only derived classes can create an instance, and they supply the manager.
    /// </summary>
    protected DeleteVersionRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<VersionExtendedViewModel>> DeleteVersionAsync(int versionID)
    {
        // For ID 7 the path is version/delete/7; any exception from MakeRequest reaches the caller
        // unchanged.
        return await _manager.MakeRequest<VersionExtendedViewModel>($"version/delete/{versionID}", null, System.Net.Http.HttpMethod.Delete);
    }
}
