/*
 * Supplies the third-party table names relevant to a given schema, downloading them from the
 * application server and caching them in memory for an hour. The schema is checked with the KK
 * specification to choose between the KK and KSQL lists of the same cached response.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using Ixnoria.DbSchemaGuard.Core.DAL.WebServers.ApplicationServer;
using Ixnoria.DbSchemaGuard.Core.Processing;
using Ixnoria.DbSchemaGuard.Models.Data.Abstraction;
using Ixnoria.DbSchemaGuard.Models.Specifications;
using Ixnoria.Utils;
using System;
using System.Linq;

namespace Ixnoria.DbSchemaGuard.Processing.Services;

internal class IxnoriaRelevantTableNamesProvider : IIxnoriaRelevantTableNamesProvider
{
    private static readonly int IntervalMinutes = 60;

    private readonly KKDatabaseDetectionSpecification _kkDatabaseDetectionSpecification;
    private readonly IApplicationServerDownloader _applicationServerDownloader;
    private readonly IClock _clock;

    /// <summary>
    /// Set together with the expiration only after a successful download, so a non-null expiration
    /// means a response is cached.
    /// </summary>
    private IRelevantThirdPartyDbTableResponse? _cachedResponse;
    private DateTime? _cachedResponseExpiration;

    public IxnoriaRelevantTableNamesProvider(
        IApplicationServerDownloader applicationServerDownloader,
        IClock clock
    )
    {
        _kkDatabaseDetectionSpecification = new KKDatabaseDetectionSpecification();
        _applicationServerDownloader = applicationServerDownloader;
        _clock = clock;
    }

    public System.Collections.Generic.IEnumerable<string> GetIxnoriaRelevantTableNames(IDatabaseSchema dbSchema)
    {
        var ixnoriaTablesBundle = GetRelevantThirdPartyTablesAsync();
        var isKkDatabase = _kkDatabaseDetectionSpecification.IsSatisfiedBy(dbSchema);
        if(isKkDatabase)
            return ixnoriaTablesBundle.KKTables.ToArray();
        return ixnoriaTablesBundle.KSQLTables.ToArray();
    }

    private IRelevantThirdPartyDbTableResponse GetRelevantThirdPartyTablesAsync()
    {
        // The cache is used only while now is strictly before the expiration: a response fetched
        // at minute 0 is served until just before minute 60 and refetched at minute 60.
        if(_cachedResponseExpiration.HasValue && _clock.UtcNow < _cachedResponseExpiration.Value)
        {
            return _cachedResponse!;
        }

        // Runs the asynchronous download and yields its result synchronously, since this method
        // returns no Task.
        var taskResult = Synchronizer.AwaitAsyncAction<Result<IRelevantThirdPartyDbTableResponse>>(_applicationServerDownloader.GetRelevantThirdPartyTablesAsync);
        // On failure nothing is cached and the expiration is left as it was, so the next call
        // tries the download again.
        if(taskResult.IsFailure)
            throw new Exception("Ixnoria alrogithm failure:\n" + taskResult.Error.ToString());
        
        _cachedResponse = taskResult.Value;
        _cachedResponseExpiration = _clock.UtcNow.AddMinutes(IntervalMinutes);
        
        return _cachedResponse;
    }
}
