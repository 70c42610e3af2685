/*
 * Registers the service graph in one shared container instance: common services and module
 * managers as singletons, the cache, builder engine and database vault types per dependency, plus
 * downloader, getter and requirements types for the two sources whose models are
 * DAL.KK.KKModels.Sprawy and DAL.KSQL.KSQLModels.Sprawa. A flag set at the end of
 * ConfigureDefaultDependencies marks the container as configured. The two static override methods
 * swap the downloader and IDatabaseVaultFacade for one source, but only while that flag is still
 * false, so they must be called before the defaults are configured.
 */
using Ixnoria.Common.IoC.EntryPoint;
using Ixnoria.TheOverlord.Configuration.BuilderConfig.Requirements;
using Ixnoria.TheOverlord.DAL.Vault;
using Ixnoria.TheOverlord.DALData;
using Ixnoria.TheOverlord.DALData.Interfaces;
using Ixnoria.TheOverlord.Log;
using Ixnoria.TheOverlord.Processing.BuilderHelpers;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces;
using Ixnoria.TheOverlord.Processing.Common;
using Ixnoria.TheOverlord.Processing.Common.Interfaces;
using Ixnoria.TheOverlord.Processing.Common.MainFlow;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.DownloadProcessing;
using Ixnoria.TheOverlord.Processing.Common.MainFlow.ModulesProcessing;
using Ixnoria.TheOverlord.Processing.Common.Modules;
using Ixnoria.TheOverlord.Processing.Diagnostics;
using Ixnoria.TheOverlord.Processing.Diagnostics.Interfaces;
using Ixnoria.TheOverlord.Processing.KancelariaKomornika;
using Ixnoria.TheOverlord.Processing.KancelariaKomornika.Modules;
using Ixnoria.TheOverlord.Processing.KomornikSQL;
using Ixnoria.TheOverlord.Processing.KomornikSQL.Modules;
using Ixnoria.Utils.Compression;
using Ixnoria.Utils.Serialization;
using System;

namespace Ixnoria.TheOverlord.Configuration.ModuleSettings;

public class DependencyManager : DependencyManagerBase
{
    /// <summary>
    /// Starts false and becomes true only as the last step of ConfigureDefaultDependencies;
    /// ThrowIfAlreadyInitialized reads it to reject late overrides.
    /// </summary>
    private bool _isInitialized;

    #region SINGLETON AREA

    private DependencyManager()
    {
        _isInitialized = false;
    }

    /// <summary>
    /// Creates the single instance eagerly when the type is first accessed; the private constructor
    /// keeps other code from making a second one.
    /// </summary>
    static DependencyManager()
    {
        Instance = new DependencyManager();
    }

    public static DependencyManager Instance { get; }
    #endregion SINGLETON AREA

    #region MANUAL IMPLEMENTATIONS => Commonly used

    /// <summary>
    /// Every registration below comes before the flag assignment, so if any of them throws, the
    /// flag stays false and overrides remain allowed.
    /// </summary>
    protected override void ConfigureDefaultDependencies()
    {
        AddSingleton<ISynergyManager, SynergyManager>();
        AddSingleton<ILogManager, LogManager>();
        AddSingleton<ISprawaDiagnosticsManagerFactory, SprawaDiagnosticsManagerFactory>();
        AddSingleton<IExceptionParserFactory, ExceptionParserFactory>();
        AddSingleton<IOverlordDiagnosticsManager, OverlordDiagnosticsManager>();
        AddSingleton<IMemoryUsageDiagnosticsManager, MemoryUsageDiagnosticsManager>();
        AddSingleton<ISprawyOutputBindingProcessor, SprawyOutputBindingProcessor>();
        AddSingleton<IDBInfoService, DBInfoService>();
        AddSingleton<IInputSplitter, InputSplitter>();
        AddSingleton<IStatisticsCalculationsManager, StatisticsCalculationsManager>();
        AddSingleton<IBuilderFactory, BuilderFactory>();
        AddSingleton<IDefaultSprawaLogWriterFactory, DefaultSprawaLogWriterFactory>();
        AddSingleton<IJsonSerialization, JsonSerialization>();
        AddSingleton<ISevenZipManager, SevenZipManager>();
        AddSingleton<IDALManager, DALManager>();

        AddSingleton<IRawSprawyProcessor, RawSprawyProcessor>();
        AddSingleton<ISingleSprawaProcessor, SingleSprawaProcessor>();
        AddSingleton<IModulesProcessor, ModulesProcessor>();
        AddSingleton<IOverlordEngine, OverlordEngine>();
        AddSingleton<IModulesParallelProcessingSingleSprawa, ModulesProcessingSingleSprawa>();
        AddSingleton<IPostProcessingManager, PostProcessingManager>();
        // One module manager per shared data container type; the generic argument selects which
        // manager handles which kind of data.
        AddSingleton<IModuleManager<global::Ixnoria.Common.Shared.DataContainers.CzynnosciData>, CzynnosciManager>();
        AddSingleton<IModuleManager<global::Ixnoria.Common.Shared.DataContainers.KosztyEgzekucyjneAllData>, KosztyEgzekucyjneManager>();
        AddSingleton<IModuleManager<global::Ixnoria.Common.Shared.DataContainers.SwiadczenieDoWyegzekwowania>, MoneyFlowManager>();
        AddSingleton<IModuleManager<global::Ixnoria.Common.Shared.DataContainers.Sprawa>, SprawyTytulyManager>();
        AddSingleton<IModuleManager<global::Ixnoria.Common.Shared.DataContainers.UczestnicySprawy>, UczestnicyManager>();

        // These four are registered per dependency rather than as singletons like the services
        // above.
        AddInstancePerDependency<ICacheManager, CacheManager>();
        AddInstancePerDependency<IBuilderEngine, BuilderEngine>();
        // DatabaseVault.Enter serves as the factory method, so the vault is obtained through that
        // method rather than through a constructor.
        AddInstancePerDependency<IDatabaseVault>(DatabaseVault.Enter);
        AddInstancePerDependency<IDatabaseVaultFacade, DatabaseVaultFacade>();

        #region DEFAULT IMPLEMENTATIONS KANCELARIA KOMORNIKA
        AddSingleton<IKKDownloader, KKDALDownloader>();
        AddSingleton<IUczestnicyGetter<DAL.KK.KKModels.Sprawy>, KKUczestnicyGetter>();
        AddSingleton<ISprawyTytulyGetter<DAL.KK.KKModels.Sprawy>, KKSprawyTytulyGetter>();
        AddSingleton<IKosztyEgzekucyjneGetter<DAL.KK.KKModels.Sprawy>, KKKosztyEgzekucyjneGetter>();
        AddSingleton<IMoneyFlowGetter<DAL.KK.KKModels.Sprawy>, KKMoneyFlowGetter>();
        AddSingleton<ICzynnosciGetter<DAL.KK.KKModels.Sprawy>, KKCzynnosciGetter>();
        AddSingleton<IRawRepoRetriever, RawRepoRetriever>();
        // Requirements managers are keyed by their source's requirements type, KKDALRequirements
        // here and KSQLDALRequirements in the KSQL block.
        AddSingleton<IDALRequirementsManager<KKDALRequirements>, KKDALRequirementsManager>();
        AddSingleton<IDataPrawomocnosciProcessor, KKDataPrawomocnosciProcessor>();
        #endregion DEFAULT IMPLEMENTATIONS KANCELARIA KOMORNIKA

        #region DEFAULT IMPLEMENTATIONS KOMORNIK SQL
        AddSingleton<IKSQLDownloader, KSQLDALDownloader>();
        AddSingleton<ICzynnosciGetter<DAL.KSQL.KSQLModels.Sprawa>, KSQLCzynnosciGetter>();
        AddSingleton<IKosztyEgzekucyjneGetter<DAL.KSQL.KSQLModels.Sprawa>, KSQLKosztyEgzekucyjneGetter>();
        AddSingleton<IMoneyFlowGetter<DAL.KSQL.KSQLModels.Sprawa>, KSQLMoneyFlowGetter>();
        AddSingleton<ISprawyTytulyGetter<DAL.KSQL.KSQLModels.Sprawa>, KSQLSprawyTytulyGetter>();
        AddSingleton<IUczestnicyGetter<DAL.KSQL.KSQLModels.Sprawa>, KSQLUczestnicyGetter>();

        AddSingleton<IDALRequirementsManager<KSQLDALRequirements>, KSQLDALRequirementsManager>();
        #endregion DEFAULT IMPLEMENTATIONS KOMORNIK SQL

        // Set last so the flag stands for a completed configuration; from here on both override
        // methods throw.
        _isInitialized = true;
    }
    #endregion MANUAL IMPLEMENTATIONS => Commonly used
    #region Replacing database during initialization

    /// <summary>
    /// Replaces the KK source with one type T that implements both IKKDownloader and
    /// IDatabaseVaultFacade, so both services come from the same implementation.
    /// </summary>
    public static void OverrideSourceOfSprawyKK<T>(Func<T>? implementationFactory = null)
        where T: class, IDatabaseVaultFacade, IKKDownloader
    {
        ThrowIfAlreadyInitialized();

        // With a factory, both interfaces are overridden with that same factory; without one, both
        // are mapped to type T.
        if (implementationFactory is not null)
        {
            Instance.OverrideSingleton<IKKDownloader>(implementationFactory);
            Instance.OverrideSingleton<IDatabaseVaultFacade>(implementationFactory);
        }
        else
        {
            Instance.OverrideSingleton<IKKDownloader, T>();
            Instance.OverrideSingleton<IDatabaseVaultFacade, T>();
        }
    }

    /// <summary>
    /// Same pattern as OverrideSourceOfSprawyKK, for the KSQL downloader; it overrides the same
    /// IDatabaseVaultFacade registration that the KK variant overrides.
    /// </summary>
    public static void OverrideSourceOfSprawyKSQL<T>(Func<T>? implementationFactory = null)
        where T : class, IDatabaseVaultFacade, IKSQLDownloader
    {
        ThrowIfAlreadyInitialized();

        if (implementationFactory is not null)
        {
            Instance.OverrideSingleton<IKSQLDownloader>(implementationFactory);
            Instance.OverrideSingleton<IDatabaseVaultFacade>(implementationFactory);
        }
        else
        {
            Instance.OverrideSingleton<IKSQLDownloader, T>();
            Instance.OverrideSingleton<IDatabaseVaultFacade, T>();
        }
    }

    /// <summary>
    /// Throws a plain Exception once Instance has finished ConfigureDefaultDependencies; before
    /// that it does nothing.
    /// </summary>
    private static void ThrowIfAlreadyInitialized()
    {
        if (Instance._isInitialized)
        {
            throw new Exception("TheOverlord was already initialized - it is forbidden to override the default database inisialization");
        }
    }
    #endregion Replacing database during initialization

}
