/*
 * Fluent builder that collects the entity types to load and then, in Build, returns the loaded
 * Sprawa records for the given case IDs. Build opens three KSQL contexts, has a configurator
 * produce a repository, fills it, and post-processes the records before returning them. The Add,
 * AddEverything, LogRepoConfigData and ExtractDiagnosticsData methods only change builder state
 * and return the same instance, so they must be called before Build. The two-argument Create also
 * runs the KSQL DAL initialization; the parameterless Create skips it.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding.Data;
using Ixnoria.TheOverlord.DAL.KSQL.Initialization;
using Ixnoria.TheOverlord.DAL.KSQL.Interfaces;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsKp;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using System.Collections.Generic;
using System;
using Sprawa = Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Sprawa;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding;

public class KSQLDBRepositoriesBuilder : ILoggable
{
    private readonly KSQLRepositoryConfig _config;
    private readonly KSQLDBRepositoriesPostProcessor _postProcessor;

    private bool _logRepoConfigData;
    /// <summary>
    /// Null means diagnostics are off until ExtractDiagnosticsData supplies a box.
    /// </summary>
    private DataBox<DownloadingDiagnostics>? _diagnosticsData;

    /// <summary>
    /// Only the two-argument Create passes initialize as true, which is why connectionString and
    /// dbProvider are dereferenced with ! here; when initialize is false, both are ignored.
    /// </summary>
    private KSQLDBRepositoriesBuilder(
        string? connectionString,
        EDBProvider? dbProvider,
        bool initialize)
    {
        _postProcessor = new KSQLDBRepositoriesPostProcessor();
        // Configuration logging is on by default; calling LogRepoConfigData(false) turns it off.
        _logRepoConfigData = true;
        _diagnosticsData = null;

        if (initialize)
        {
            KSQLDALInitialization.Initialize(connectionString!, dbProvider!.Value);
        }

        _config = new KSQLRepositoryConfig();
    }

    public static KSQLDBRepositoriesBuilder Create(string connectionString, EDBProvider dbProvider)
    {
        return new KSQLDBRepositoriesBuilder(connectionString, dbProvider, true);
    }

    public static KSQLDBRepositoriesBuilder Create()
    {
        return new KSQLDBRepositoriesBuilder(null, null, false);
    }

    public KSQLDBRepositoriesBuilder Add<T>()
        where T : IKSQLDbEntity
    {
        _config.Include<T>();
        return this;
    }

    public KSQLDBRepositoriesBuilder AddEverything(IEnumerable<Type>? exceptThose = null)
    {
        // This context is used only to list its entity types and is disposed when the method
        // returns, before Build opens its own contexts.
        using var ksqlContext = ContextFactory.CreateContext<KSQLContext>(true);
        _config.IncludeEntireContext(ksqlContext, exceptThose);
        return this;
    }

    public KSQLDBRepositoriesBuilder Add(Type type)
    {
        _config.Include(type);
        return this;
    }

    public KSQLDBRepositoriesBuilder Add(IEnumerable<Type> types)
    {
        foreach (var type in types)
        {
            _config.Include(type);
        }
        return this;
    }

    public KSQLDBRepositoriesBuilder LogRepoConfigData(bool logRepoConfigData = true)
    {
        _logRepoConfigData = logRepoConfigData;
        return this;
    }

    /// <summary>
    /// Setting the box is what switches diagnostics on, so this must be called before Build. The
    /// box stays empty until Build fills it.
    /// </summary>
    public KSQLDBRepositoriesBuilder ExtractDiagnosticsData(out DataBox<DownloadingDiagnostics> diagnosticsData)
    {
        diagnosticsData = new DataBox<DownloadingDiagnostics>();
        _diagnosticsData = diagnosticsData;
        return this;
    }

    public Sprawa[] Build(
        IEnumerable<int> sprawyIds,
        IDalNotificationToken? dalToken = null)
    {
        return BuildInternal(sprawyIds, dalToken);
    }

    private Sprawa[] BuildInternal(
        IEnumerable<int> sprawyIds,
        IDalNotificationToken? dalToken)
    {
        // Sprawa is always included, even if no Add call named it, because it is the table read
        // back as the result.
        _config.Include<Sprawa>();

        // All three contexts stay open until BuildInternal returns, so the repository is
        // configured and built while they are alive.
        using var ksqlContext = ContextFactory.CreateContext<KSQLContext>(true);
        using var ksqlContextKp = ContextFactory.CreateContext<KSQLContextKp>(true);
        using var ksqlContextSkandok = ContextFactory.CreateContext<KSQLContextSkandok>(true);

        var diagnosticsEnabled = _diagnosticsData is not null;

        var configurator = new KSQLRepositoryConfigurator(
            ksqlContext,
            ksqlContextKp,
            ksqlContextSkandok);

        var repository = configurator.Configure(
            _config,
            sprawyIds,
            diagnosticsEnabled);

        if (_logRepoConfigData)
        {
            this.Log(repository.GetConfigurationInfo(), nameof(KSQLDBRepositoriesBuilder), "DbRepository Configuration");
        }

        // Data is loaded only here, after configuration and the optional log, and receives the
        // token passed to Build if there is one.
        repository.BuildRepository(dalToken);

        var sprawy = repository
            .GetSingleTableData<Sprawa>()
            .GetEmptyArrayIfNull();

        // Post-processing changes the loaded records in place before they are returned.
        _postProcessor.Process(sprawy);

        if (diagnosticsEnabled)
        {
            // Diagnostics are copied into the caller's box after the build and post-processing.
            _diagnosticsData!.Thingy1 = repository.ExtractDownloadingDiagnosticsData();
        }

        return sprawy;
    }
}
