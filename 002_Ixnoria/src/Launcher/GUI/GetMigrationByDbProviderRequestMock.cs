/*
 * Wraps another migration-script request and, for PostgreSQL and SQL Server, serves a script read
 * from a file under the application's parent folder instead of asking the wrapped service. Any
 * other provider, or a missing or blank file, falls through to the wrapped service unchanged. The
 * substituted response carries a fixed timestamp and identifier.
 */
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.Abstractions;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.GUI;

internal partial class GetMigrationByDbProviderRequestMock : IGetMigrationByDbProviderRequest
{
    private readonly IGetMigrationByDbProviderRequest _originalService;

    public GetMigrationByDbProviderRequestMock(IGetMigrationByDbProviderRequest originalService)
    {
        _originalService = originalService;
    }

    public Task<ServerResponse<MigrationViewModel>> GetMigrationScriptAsync(EDBProvider provider)
    {
        if (provider != EDBProvider.PostgreSQL && provider != EDBProvider.SQLServer)
            return _originalService.GetMigrationScriptAsync(provider);

        var rawScript = GetScript();
        // A whitespace-only file counts as absent, so an empty script is never returned.
        if (string.IsNullOrWhiteSpace(rawScript))
            return _originalService.GetMigrationScriptAsync(provider);

        ActiveLogger.Instance.Log("Load migration script from debug folder");

        // Constant values keep the substituted response identical across calls.
        var date = new DateTime(2024, 1, 10, 9, 2, 0);
        var guid = new Guid("cb2836c8-d3c1-4298-8a00-041dc68e917c");

        return Task.FromResult(ServerResponse<MigrationViewModel>.Success(new MigrationViewModel(provider, rawScript)
        {
            Timestamp = date
        }, guid));
    }

    private static string GetScript()
    {
        // Returns null when the file does not exist, which the caller treats like a blank script.
        if (File.Exists(Path.Combine(MyPath.Instance.AppParentPathString, "debug\\scriptMsSql.sql")))
            return File.ReadAllText(Path.Combine(MyPath.Instance.AppParentPathString, "debug\\scriptMsSql.sql"));

        return null;
    }

    private class InvalidProviderError : WebServerError
    {
        public InvalidProviderError(EWebServerError type, string userFriendlyMessage, HttpStatusCode httpStatusCode) : base(type, userFriendlyMessage, httpStatusCode) { }
        public InvalidProviderError(EWebServerError type, string userFriendlyMessage, string additionalMessage, HttpStatusCode httpStatusCode) : base(type, userFriendlyMessage, additionalMessage, httpStatusCode) { }
    }
}
