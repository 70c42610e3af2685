/*
 * Sends a delete for one custom version through the shared application API manager. It uses the
 * DELETE method with no body and returns the manager's response typed as
 * CustomVersionExtendedViewModel.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class DeleteCustomVersionRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Protected, so only derived classes can create an instance, and they supply the manager.
    /// </summary>
    protected DeleteCustomVersionRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<CustomVersionExtendedViewModel>> DeleteCustomVersionAsync(int customVersionID)
    {
        // The ID goes straight into the path, so 42 gives version/custom/delete/42; exceptions
        // from MakeRequest are not caught here.
        return await _manager.MakeRequest<CustomVersionExtendedViewModel>($"version/custom/delete/{customVersionID}", null, System.Net.Http.HttpMethod.Delete);
    }
}
