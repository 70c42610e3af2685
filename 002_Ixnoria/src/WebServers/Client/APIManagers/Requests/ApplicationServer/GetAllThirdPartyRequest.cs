using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.ApplicationServer;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

/// <summary>
/// Represents a request to retrieve all third party applications from the server.
/// </summary>
public class GetAllThirdPartyRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Constructs a new instance of the <see cref="GetAllThirdPartyRequest"/> class.
    /// </summary>
    /// <param name="manager">The application API manager to use for requests.</param>
    protected GetAllThirdPartyRequest(IApplicationAPIManager manager)
    {
        // Stored without a null check, so a missing manager shows up only when a request is made.
        _manager = manager;
    }

    /// <summary>
    /// Retrieves all third party applications from the server.
    /// </summary>
    /// <returns>A <see cref="ServerResponse{T}"/> object containing a collection of <see cref="ThirdPartyViewModel"/> objects.</returns>
    public virtual async Task<ServerResponse<IEnumerable<ThirdPartyViewModel>>> GetAllThirdPartyAsync()
    {
        // Same call shape as the icons request, but the first flag is false here. Keep these flags
        // as they are when copying the pattern, since their meaning is decided by MakeRequest. No
        // query parameters are sent.
        return await _manager.MakeRequest<IEnumerable<ThirdPartyViewModel>>("thirdparties", null, HttpMethod.Get, false, true, true);
    }
}
