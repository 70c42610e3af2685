using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

/// <summary>
/// Represents a request to get all applications from the server by a specific type.
/// </summary>
public class GetApplicationsByTagRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Constructs a new instance of the <see cref="GetApplicationsByTagRequest"/> class.
    /// </summary>
    /// <param name="manager">The application API manager to use for requests.</param>
    protected GetApplicationsByTagRequest(IApplicationAPIManager manager)
    {
        // The protected constructor means instances come only from subclasses.
        _manager = manager;
    }

    /// <summary>
    /// Retrieves all applications from the server by the specified type.
    /// </summary>
    /// <param name="type">The type of the applications to retrieve.</param>
    /// <returns>A <see cref="ServerResponse{T}"/> object containing a collection of <see cref="ApplicationViewModel"/> objects.</returns>
    public virtual async Task<ServerResponse<IEnumerable<ApplicationViewModel>>> GetApplicationsByTagAsync(int type)
    {
        // The filter goes as a single "type" query parameter holding the decimal text of the
        // integer. For example, 3 is sent as "3". Any integer is passed through, including ones
        // that match no ApplicationType member.
        return await _manager.MakeRequest<IEnumerable<ApplicationViewModel>>("applications", new Dictionary<string, string> { { "type", type.ToString() } }, HttpMethod.Get, false, true, true);
    }

    /// <summary>
    /// Retrieves all applications from the server by the specified type.
    /// </summary>
    /// <param name="type">The type of the applications to retrieve.</param>
    /// <returns>A <see cref="ServerResponse{T}"/> object containing a collection of <see cref="ApplicationViewModel"/> objects.</returns>
    public virtual async Task<ServerResponse<IEnumerable<ApplicationViewModel>>> GetApplicationsByTagAsync(
        ApplicationType type)
    {
        // The enum is cast to its underlying integer, so both overloads send an identical request.
        // An undefined ApplicationType value is forwarded unchanged rather than rejected.
        return await GetApplicationsByTagAsync((int)type);
    }
}
