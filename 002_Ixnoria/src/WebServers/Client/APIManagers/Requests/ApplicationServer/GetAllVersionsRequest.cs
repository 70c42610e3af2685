using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

/// <summary>
/// Represents a request to retrieve all versions of a certain object from the server.
/// </summary>
public class GetAllVersionsRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Constructs a new instance of the <see cref="GetAllVersionsRequest"/> class.
    /// </summary>
    /// <param name="manager">The application API manager to use for requests.</param>
    protected GetAllVersionsRequest(IApplicationAPIManager manager)
    {
        // Creation is limited to derived types by the protected constructor.
        _manager = manager;
    }

    /// <summary>
    /// Retrieves all versions from the server.
    /// </summary>
    /// <returns>A <see cref="ServerResponse{T}"/> object containing a collection of <see cref="VersionExtendedViewModel"/> objects.</returns>
    public virtual async Task<ServerResponse<IEnumerable<VersionExtendedViewModel>>> GetAllVersionsAsync()
    {
        // This is the only request in the group whose last flag is false, while the first two stay
        // true. The route takes no parameters, so every version is requested at once.
        return await _manager.MakeRequest<IEnumerable<VersionExtendedViewModel>>("versions", null, HttpMethod.Get, true, true, false);
    }
}
