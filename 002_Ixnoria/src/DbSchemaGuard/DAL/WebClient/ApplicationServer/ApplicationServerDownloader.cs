/*
 * Calls the application server to learn whether a schema hash is supported and which third-party
 * tables are relevant, then turns the server results into the guard's own response models. Each
 * method first reads the current configuration to choose between the request that uses a borrowed
 * access token and the one that does not. On failure it logs the error and returns a failure that
 * carries only the error type. On success it copies the returned data into a new response object.
 * The two request objects are created lazily from the request provider and reused by later calls.
 */
using Ixnoria.Common.Log;
using Ixnoria.DbSchemaGuard.Core.Configuration;
using Ixnoria.DbSchemaGuard.Core.DAL.WebServers.ApplicationServer;
using Ixnoria.DbSchemaGuard.Models.Data;
using Ixnoria.DbSchemaGuard.Models.Data.Abstraction;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.ApplicationServer;
using Ixnoria.WebServers.Models.Common;
using Optional.Unsafe;
using System;
using System.Threading.Tasks;

namespace Ixnoria.DbSchemaGuard.DAL.WebClient.ApplicationServer;

internal class ApplicationServerDownloader : IApplicationServerDownloader, ILoggable
{
    /// <summary>
    /// Created through the provider on first access to Value, so building the downloader makes no
    /// provider call.
    /// </summary>
    private readonly Lazy<CheckSupportDbSchemaRequest> _checkSupportDbSchemaRequest;
    private readonly Lazy<GetRelevantThirdPartyTablesRequest> _getRelevantThirdPartyTablesRequest;
    private readonly IConfigService _configService;

    public ApplicationServerDownloader(IServerRequestProvider serverRequestProvider, IConfigService configService)
    {
        _checkSupportDbSchemaRequest = new(serverRequestProvider.ProvideRequest<CheckSupportDbSchemaRequest>);
        _getRelevantThirdPartyTablesRequest = new(serverRequestProvider.ProvideRequest<GetRelevantThirdPartyTablesRequest>);
        _configService = configService;
    }

    public async Task<Utils.Result<ISupportedDbSchemaResponse>> CheckSupportDbSchemaAsync(string hash, bool isKK, bool isPostgres)
    {
        // The configuration is fetched on every call, so a change to UseBorrowedAccessToken takes
        // effect on the next request without rebuilding this object.
        var configService = await _configService.GetConfigAsync();

        // Only two combinations per flag exist: false maps to KomornikSQL and SQLServer, never to any
        // other value.
        var melnotorParam = isKK ? Common.Shared.Abstractions.Enums.DbInitialization.EMelnotor.KancelariaKomornika : Common.Shared.Abstractions.Enums.DbInitialization.EMelnotor.KomornikSQL;
        // Example: isKK true with isPostgres false sends KancelariaKomornika together with
        // SQLServer.
        var dbprviderParam = isPostgres ? Common.Shared.Abstractions.Enums.DbInitialization.EDBProvider.PostgreSQL : Common.Shared.Abstractions.Enums.DbInitialization.EDBProvider.SQLServer;

        var result = configService.UseBorrowedAccessToken switch
        {
            true => await _checkSupportDbSchemaRequest.Value.CheckSupportWithBorrowedAccessTokenAsync(hash, melnotorParam, dbprviderParam),
            false => await _checkSupportDbSchemaRequest.Value.CheckSupportWithoutBorrowedAccessTokenAsync(hash, melnotorParam, dbprviderParam)
        };

		if (result.IsFailure)
		{
			this.LogError("Error when downloading check support result.", result.Error.ToException());
			// Only the error type is passed to the caller; the exception with its details goes
			// only to the log.
			return Utils.Result<ISupportedDbSchemaResponse>.Failure(result.Error.Type);
		}

		// A successful result is expected to carry data: ValueOrFailure throws when the option is
		// empty instead of falling back to a default.
		var data = result.Data.ValueOrFailure();

        var supportResponse = new SupportedDbSchemaResponse()
        {
            IsSupported = data.IsSupported,
            OverlordMinVersion = data.OverlordMinVersion,
            MainSchemaCompressedJson = data.MainSchemaCompressedJson,
        };

        return Utils.Result<ISupportedDbSchemaResponse>.Success(supportResponse);
    }

    public async Task<Utils.Result<IRelevantThirdPartyDbTableResponse>> GetRelevantThirdPartyTablesAsync()
    {
        var configService = await _configService.GetConfigAsync();

        var result = configService.UseBorrowedAccessToken switch
        {
            true => await _getRelevantThirdPartyTablesRequest.Value.GetRelevantThirdPartyTablesWithBorrowedAccessTokenAsync(),
            false => await _getRelevantThirdPartyTablesRequest.Value.GetRelevantThirdPartyTablesWithoutBorrowedAccessTokenAsync()
        };

		if (result.IsFailure)
		{
			this.LogError("Error when downloading relevant third party tables result.", result.Error.ToException());
			return Utils.Result<IRelevantThirdPartyDbTableResponse>.Failure(result.Error.Type);
		}

		var data = result.Data.ValueOrFailure();

        var tablesResponse = new RelevantThirdPartyDbTableResponse()
        {
            KKTables = data.KKTables?.ToListSafe(),
            KSQLTables = data.KSQLTables?.ToListSafe(),
        };

        return Utils.Result<IRelevantThirdPartyDbTableResponse>.Success(tablesResponse);
    }
}
