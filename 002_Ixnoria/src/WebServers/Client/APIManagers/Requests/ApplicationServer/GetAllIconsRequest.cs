using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.ApplicationServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

/// <summary>
/// Represents a request to retrieve all icons from the server.
/// </summary>
public class GetAllIconsRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Constructs a new instance of the <see cref="GetAllIconsRequest"/> class.
    /// </summary>
    /// <param name="manager">The application API manager to use for requests.</param>
    protected GetAllIconsRequest(IApplicationAPIManager manager)
    {
        // The constructor is protected, so only derived types can create this request.
        _manager = manager;
    }

    /// <summary>
    /// Retrieves all icons from the server.
    /// </summary>
    /// <returns>A <see cref="ServerResponse{T}"/> object containing a collection of <see cref="IconViewModel"/> objects.</returns>
    public virtual async Task<ServerResponse<IEnumerable<IconViewModel>>> GetAllIconsAsync()
    {
        // The manager is reached through IServerApiManager, so a manager that does not also
        // implement that interface fails here with an InvalidCastException. The null is typed as a
        // dictionary so the call carries no query parameters. Unlike the other requests here, this
        // one passes true in all three flags.
        return await _manager.MakeRequest<IEnumerable<IconViewModel>>("icons", null, HttpMethod.Get, true, true, true);
    }
}
