/*
 * Requests release notes for a named application's versions from the application server as a
 * sequence of version view models. There is no token handling here, and the constructor is
 * protected, so only a derived class can create an instance.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetVersionReleaseNotesExecutableRequest : IServerRequest, ILoggable
{
    #region Fields

    private readonly IApplicationAPIManager _manager;

    #endregion Fields

    #region Constructor

    protected GetVersionReleaseNotesExecutableRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    #endregion Constructor

    #region Public methods

    public virtual async Task<ServerResponse<IEnumerable<VersionViewModel>>> GetVersionReleaseNotesExecutableAsync(string applicationName)
    {
        try
        {
            // The name is inserted into the route unescaped: "Foo" gives
            // "Application/versionReleaseNotes/Foo", and null leaves the route ending in a slash.
            return await _manager.MakeRequest<IEnumerable<VersionViewModel>>($"Application/versionReleaseNotes/{applicationName}", null, HttpMethod.Get, true, true, true);
        }
        catch (System.Exception ex)
        {
            this.LogError(ex);
            // The logged exception becomes a Failure whose error names the requested application.
            return ServerResponse<IEnumerable<VersionViewModel>>.Failure(new VersionAdvertisementDownloadFailureNegativeResponse(applicationName).ToWebServerError());
        }
    }

    #endregion Public methods
}
