/*
 * Sends a list of Patch changes for one version to the application server and returns its
 * VersionExtendedViewModel response.
 */
#nullable enable

using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

// ReSharper disable once CheckNamespace
namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class UpdateVersionRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    protected UpdateVersionRequest(IApplicationAPIManager manager) => _manager = manager;

    public virtual async Task<ServerResponse<VersionExtendedViewModel>> UpdateVersionAsync(IEnumerable<Patch> changes, int versionID)
    {
        // The version id goes in the path, so versionID 42 targets app/42. The method is built as
        // a custom PATCH HttpMethod.
        var result = await _manager.MakeRequest<IEnumerable<Patch>, VersionExtendedViewModel>($"app/{versionID}", null, new HttpMethod("PATCH"), changes);
        
        return result;
    }
}
