/*
 * Builds an UpdateReleaseNotesDto from the version id and official note text, then PUTs it to
 * app/UpdateReleaseNotesOfficial through the manager. The server's bool response is returned as
 * received.
 */
#nullable enable

using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;

// ReSharper disable once CheckNamespace
namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class UpdateReleaseNotesOfficialRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Only derived classes can construct this, and they pass in the manager that performs the HTTP
    /// call.
    /// </summary>
    protected UpdateReleaseNotesOfficialRequest(IApplicationAPIManager manager) => _manager = manager;

    public virtual async Task<ServerResponse<bool>> UpdateReleaseNotesOfficialAsync(int versionId, string releaseNotesOfficial)
    {
        var updateReleaseNotesDto = new UpdateReleaseNotesDto
                                    {
                                            VersionId = versionId,
                                            ReleaseNotes = releaseNotesOfficial
                                    };
        
        // Failures thrown by MakeRequest are not caught and propagate to the caller.
        var result = await _manager
                           .MakeRequest<UpdateReleaseNotesDto, bool>("app/UpdateReleaseNotesOfficial", null, HttpMethod.Put, updateReleaseNotesDto);
        
        return result;
    }
}
