/*
 * Puts a version id and internal release-note text into an UpdateReleaseNotesDto and sends it by
 * PUT to the application server's app/UpdateReleaseNotesInternal route through the injected
 * manager. The manager's bool response comes back unchanged.
 */
#nullable enable

using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

// ReSharper disable once CheckNamespace
namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class UpdateReleaseNotesInternalRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;
    
    /// <summary>
    /// The constructor is protected, so only derived classes can create instances, and they supply
    /// the manager used for every call.
    /// </summary>
    protected UpdateReleaseNotesInternalRequest(IApplicationAPIManager manager) => _manager = manager;

    public virtual async Task<ServerResponse<bool>> UpdateReleaseNotesInternalAsync(int versionId, string releaseNotesInternal)
    {
        var updateReleaseNotesDto = new UpdateReleaseNotesDto
                                    {
                                            VersionId = versionId,
                                            ReleaseNotes = releaseNotesInternal
                                    };

        // There is no try/catch here, so any exception thrown by MakeRequest reaches the caller.
        var result = await _manager
                           .MakeRequest<UpdateReleaseNotesDto, bool>("app/UpdateReleaseNotesInternal", null, HttpMethod.Put, updateReleaseNotesDto);
        
        return result;
    }
}
