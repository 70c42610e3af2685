/*
 * Asks the application server for the last migration update time of one database provider. Any
 * exception during the call is turned into a logged migration failure response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;

public class GetLastUpdatedMigrationRequest : IServerRequest, ILoggable
{
    private readonly IApplicationAPIManager _manager;

    /// <summary>
    /// Public, unlike the constructors of the other application-server requests here.
    /// </summary>
    public GetLastUpdatedMigrationRequest(IApplicationAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<DateTime>> GetLastUpdatedMigrationAsync(EDBProvider provider)
    {
        try
        {
            // For a defined enum member, interpolation inserts the member name, not its numeric
            // value, as the last path segment.
            return await _manager.MakeRequest<DateTime>($"api/application-api/migrations/{provider}", null, 
                HttpMethod.Get, pingCheck: false);
        }
        catch (Exception e)
        {
            this.LogError(e);

            return ServerResponse<DateTime>.Failure(new MigrationDownloadFailureNegativeResponse()
                .ToWebServerError());
        }
    }
}
