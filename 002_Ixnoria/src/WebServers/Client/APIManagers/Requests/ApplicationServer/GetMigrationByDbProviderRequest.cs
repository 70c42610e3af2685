/*
 * Downloads the migration script for a given database provider, sending an unsigned, token-bearing
 * GET through the injected API manager. Its public constructor and the
 * IGetMigrationByDbProviderRequest interface let it be built directly or used through that
 * interface.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Errors;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer
{
    public class GetMigrationByDbProviderRequest : IServerRequest, ILoggable, IGetMigrationByDbProviderRequest
    {
        private readonly IApplicationAPIManager _manager;
        public GetMigrationByDbProviderRequest(IApplicationAPIManager manager)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<MigrationViewModel>> GetMigrationScriptAsync(EDBProvider provider)
        {
            try
            {
                // The enum is formatted by its ToString, so a defined member puts its name into
                // the route and an undefined value puts its number there.
                return await _manager.MakeRequest<MigrationViewModel>(
                    $"api/app_version/application_server/migration/{provider}",
                    null,
                    HttpMethod.Get,
                    needSign: false,
                    needToken: true
                    );
            }
            catch (Exception exc)
            {
                this.LogError(exc);
                // The error object carries no provider argument.
                return ServerResponse<MigrationViewModel>.Failure(
                    new MigrationDownloadFailureNegativeResponse().ToWebServerError(),
                    Guid.Empty);
            }
        }
    }
}
