/*
 * Requests minimal view models of applications from the application API's allWithPermission route.
 * It passes no parameters and returns the manager's response unchanged.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetAllApplicationNamesRequest : IServerRequest
{
    private readonly IApplicationAPIManager _manager;

    protected GetAllApplicationNamesRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<IEnumerable<ApplicationMinimalViewModel>>> GetAllApplicationNamesAsync()
    {
        // The interpolated string has no placeholders, so the path is fixed; exceptions from
        // MakeRequest are not caught here.
        return await _manager.MakeRequest<IEnumerable<ApplicationMinimalViewModel>>($"application/allWithPermission");
    }
}
