/*
 * A fluent builder that collects data pieces and settings into one BuildingConfig, then passes
 * that config together with a set of keys to an IBuilderEngine, which produces the results. The
 * keys can be case IDs, TinySprawa items, signatures, a date range and case type, participants, or
 * clause codes. Each step method returns this, typed as a narrower interface, so a chain can only
 * continue with the methods of that interface. Methods that add pieces or change cost options
 * clear the engine cache before touching the config, while most of the extra settings leave the
 * cache alone. Instances come from the static Create overloads, which resolve a factory from
 * DependencyManager.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.TheOverlord.BuilderInterfaces;
using Ixnoria.TheOverlord.Configuration.BuilderConfig;
using Ixnoria.TheOverlord.Configuration.BuilderConfig.PostProcessing;
using Ixnoria.TheOverlord.Configuration.ModuleSettings;
using Ixnoria.TheOverlord.EntryPoint.Data;
using Ixnoria.TheOverlord.EntryPoint.Enum;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;

namespace Ixnoria.TheOverlord.EntryPoint
{
    /// <summary>
    /// One object implements every step interface, so each step changes the same _buildingConfig
    /// and returns this. The returned interface type only limits which methods the caller sees
    /// next.
    /// </summary>
    public class RepositoryBuilder : IMainBuilder, ISprawyTytulyBuilder, IUczestnicyBuilder, IKosztyEgzekucyjneBuilder, IMoneyFlowBuilder, IMoneyFlowDetailedBuilder, ICzynnosciPismaSkanyBuilder, ILoggingConfiguratorBuilder, ILoggable
    {
        /// <summary>
        /// Shared engine that holds the cache. ClearCache and KeepRepositoriesInCache act on it
        /// directly, not on the config.
        /// </summary>
        private readonly IBuilderEngine _builderEngine;
        /// <summary>
        /// Created once per builder and changed by every step. The same instance is handed to every
        /// engine Build call, so later steps on this builder affect the builds that follow.
        /// </summary>
        private readonly BuildingConfig _buildingConfig;

        /// <summary>
        /// Starts from an empty BuildingConfig; outside callers obtain builders through Create.
        /// </summary>
        internal RepositoryBuilder(IBuilderEngine builderEngine)
        {
            _builderEngine = builderEngine;
            _buildingConfig = new BuildingConfig();
        }
        
        public static IMainBuilder Create(string connectionString) => GetFactory().Create(connectionString);
        public static IMainBuilder Create(IConnectionStringData connectionStringData) => GetFactory().Create(connectionStringData);
        public static IMainBuilder Create(EMelnotor thirdPartyAppType) => GetFactory().Create(thirdPartyAppType);
        public static IMainBuilder Create() => GetFactory().Create();
        /// <summary>
        /// The factory is resolved from the DependencyManager singleton on every Create call. The
        /// overloads differ only in which argument they hand to it.
        /// </summary>
        private static IBuilderFactory GetFactory() => DependencyManager.Instance.GetInstance<IBuilderFactory>(); //Use DI container, though use Core Interfaces for the specific library

        public IMainBuilder ClearConfiguration()
        {
            // Resets the collected pieces, then empties the cache through ClearCache, which also
            // supplies the IMainBuilder return value.
            _buildingConfig.Clear();
            return ClearCache();
        }

        public ISprawyTytulyBuilder AddTytulyWykonawcze()
        {
            // The cache is cleared before the piece list changes, so repositories cached under the
            // old configuration are dropped.
            ClearCache();
            _buildingConfig.Add(EConfigPiece.Tytuly);
            return this;
        }

        public ISprawyTytulyBuilder WithRoszczenia()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.RoszczeniaTytuly);
            return this;
        }

        public IUczestnicyBuilder AddUczestnicy()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.UczestnicyDluznicy);
            _buildingConfig.Add(EConfigPiece.UczestnicyWierzyciele);
            return this;
        }
      
        public IUczestnicyBuilder WithTrzeciodluznicy()
        {
            ClearCache();
            // UczestnicyDluznicy is added here as well, so this step brings in debtor data even
            // when AddUczestnicy was never called.
            _buildingConfig.Add(EConfigPiece.UczestnicyDluznicy);
            _buildingConfig.Add(EConfigPiece.UczestnicyTrzeciodluznicy);
            return this;
        }

        public IUczestnicyBuilder WithPelnomocnicy()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.UczestnicyPelnomocnicy);
            return this;
        }

        public IUczestnicyBuilder WithRachunkiBankowe()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.UczestnicyRachunkiBankowe);
            return this;
        }

        public IUczestnicyBuilder WithKomornikKlient()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.UczestnicyKomornikKlient);
            return this;
        }

        public IUczestnicyBuilder WithOrgan_DO_KtoregoPrzekazanaSprawa()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.UczestnicyOrgan_DO_KtoregoPrzekazanaSprawa);
            return this;
        }

        public IUczestnicyBuilder WithOrgan_OD_KtoregoPrzekazanaSprawa()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.UczestnicyOrgan_OD_KtoregoPrzekazanaSprawa);
            return this;
        }

        public IMainBuilder WithAllUczestnicyData()
        {
            ClearCache();
            // Adds every piece that GetAllPiecesForModule reports for Module2Uczestnicy. The
            // method returns IMainBuilder, so the chain leaves the participant step.
            _buildingConfig.AddRange(EModule.Module2Uczestnicy.GetAllPiecesForModule());
            return this;
        }

        public IKosztyEgzekucyjneBuilder AddKosztyEgzekucyjne()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.KosztyEgzekucyjne);
            return this;
        }

        public IKosztyEgzekucyjneBuilder WithAddingOdnalezienieMajatkuDoKosztowWierzyciela(bool add = true)
        {
            ClearCache();
            // Stored as a flag rather than as a piece, and the last call's value wins. The cache
            // is still cleared, as in the piece methods.
            _buildingConfig.DoliczOdnalezienieMajatkuDoKosztowWierzyciela = add;
            return this;
        }

        public IKosztyEgzekucyjneBuilder WithLimitedPermittedKoszty(IEnumerable<EDBValue> permittedValues)
        {
            ClearCache();
            // The check runs after ClearCache, so a null argument still empties the cache before
            // the exception is thrown.
            if (permittedValues == null)
                throw new ArgumentNullException(nameof(permittedValues));
            // ToArray copies the sequence into a new array, so later changes to the caller's
            // collection are not seen by the config.
            _buildingConfig.PermittedKosztyEgzekucyjne = permittedValues.ToArray();
            return this;
        }

        public IMoneyFlowBuilder AddZaliczkiWplacone()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.SwiadczeniaZaliczki);
            return this;
        }

        public IMoneyFlowDetailedBuilder WithDetailedLog(bool addDetailedLog = true)
        {
            // Only sets the logging flag; unlike the other money-flow steps it does not clear the
            // cache.
            _buildingConfig.MakeDetailedLogInMoneyFlow = addDetailedLog;
            return this;
        }

        public IMoneyFlowDetailedBuilder WithFullMoneyFlowData(bool kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = false)
        {
            ClearCache();
            // SwiadczeniaZaliczki is included, so this step covers AddZaliczkiWplacone. The bool
            // is written on every call, and its default of false overwrites an earlier true.
            _buildingConfig.Add(EConfigPiece.SwiadczeniaZaliczki);
            _buildingConfig.Add(EConfigPiece.SwiadczeniaAllData);
            _buildingConfig.KosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej = kosztyPoprzedniejEgzekucjiMajaZnaczenieWEgzekucjiCzesciowej;
            return this;
        }

        public IMoneyFlowDetailedBuilder WithSaldoDluznikaFixing()
        {
            ClearCache();
            // Saldo fixing also pulls in the zaliczki and all-data pieces it sits on top of.
            _buildingConfig.Add(EConfigPiece.SwiadczeniaZaliczki);
            _buildingConfig.Add(EConfigPiece.SwiadczeniaAllData);
            _buildingConfig.Add(EConfigPiece.SwiadczeniaSaldoDluznikaFixing);
            return this;
        }

        public ICzynnosciPismaSkanyBuilder AddCzynnosci()
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.Czynnosci);
            return this;
        }

        public ICzynnosciPismaSkanyBuilder WithSkany(bool withSkanyContent)
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.DokumentySkanowaneInfo);
            // The info piece is always added; the content piece only when the flag is true.
            // Passing false does not remove a content piece added by an earlier call.
            if(withSkanyContent)
                _buildingConfig.Add(EConfigPiece.DokumentySkanowaneContent);
            return this;
        }

        public ICzynnosciPismaSkanyBuilder WithPisma(bool withPismaContent)
        {
            ClearCache();
            _buildingConfig.Add(EConfigPiece.PismaInfo);
            if(withPismaContent)
                _buildingConfig.Add(EConfigPiece.PismaContent);
            return this;
        }

        #region AdditionalSettings

        public IMainBuilder AddDataPracy(DateTime dataPracy)
        {
            // The cache is cleared only when the calendar day differs. The same day at a different
            // hour keeps the cache but still stores the new time.
            if(_buildingConfig.DataPracy.Date != dataPracy.Date)
                ClearCache();
            _buildingConfig.DataPracy = dataPracy;
            return this;
        }

        public IMainBuilder SetMaxParallelThreads(int maxParallelThreads)
        {
            // Stored as given, with no range check and no cache clear.
            _buildingConfig.MaxParallelThreads = maxParallelThreads;
            return this;
        }

        public IMainBuilder SerializeRawRepository(ERetrieveRawRepos retrieveMode, out DataBox<RawRepo[]> rawRepoHolder, string dirPath = null)
        {
            // The holder starts out holding null. The out variable and the config receive the same
            // holder, so anything the build puts into it can be read by the caller.
            rawRepoHolder = DataBox.Create((RawRepo[])null);
            _buildingConfig.InjectRawRepoHolder(retrieveMode, rawRepoHolder, dirPath);
            return this;
        }

        public IMainBuilder CatchExceptionPreventThrowing(out DataBox<ExceptionCatcher> catcherHolder)
        {
            // Same pattern as the raw repository holder: an empty holder is shared between the
            // caller and the config.
            catcherHolder = new DataBox<ExceptionCatcher>(null);
            _buildingConfig.InjectExceptionCatcherHolder(catcherHolder);
            return this;
        }

        public IMainBuilder RunDiagnostics(out DataBox<DiagnosticsData> diagnosticsDataHolder)
        {
            // The diagnostics holder likewise starts empty and is shared with the config.
            diagnosticsDataHolder = new DataBox<DiagnosticsData>(null);
            _buildingConfig.InjectDiagnosticsDataHolder(diagnosticsDataHolder);
            return this;
        }

        public ILoggingConfiguratorBuilder SplitLogRecords(ILogHandler handlerForGeneralLogs, IxnoriaLogCertificate externalCertificate, bool addPlainLogs, bool appendLogsForSprawy = false)
        {
            // Replaces the whole LoggerConfigData, so consumers or a writer factory set earlier
            // are lost. Call this before WithAdditionalConsumersToPause or
            // WithCustomLogWriterFactory.
            _buildingConfig.LoggerConfigData = new LoggerConfigData()
            {
                GeneralLogsHandler = handlerForGeneralLogs,
                UseDefaultLogHandler = false,
                ExternalCertificate = externalCertificate,
                AppendLogsForSprawy = appendLogsForSprawy,
                AddPlainLogsIfNoDefaultLogHandler = addPlainLogs
            };
            return this;
        }

        public ILoggingConfiguratorBuilder SplitLogRecords(bool appendLogsForSprawy = false)
        {
            // Default-handler variant: no external handler or certificate, and plain logs are off.
            _buildingConfig.LoggerConfigData = new LoggerConfigData()
            {
                GeneralLogsHandler = null,
                UseDefaultLogHandler = true,
                ExternalCertificate = null,
                AppendLogsForSprawy = appendLogsForSprawy,
                AddPlainLogsIfNoDefaultLogHandler = false
            };
            return this;
        }

        public ILoggingConfiguratorBuilder WithAdditionalConsumersToPause(IEnumerable<ILogConsumer> logConsumersToPause)
        {
            // Writes into the LoggerConfigData that SplitLogRecords created; the fluent chain
            // reaches this method only through the interface that SplitLogRecords returns.
            _buildingConfig.LoggerConfigData.LogConsumersToPause = logConsumersToPause;
            return this;
        }

        public ILoggingConfiguratorBuilder WithCustomLogWriterFactory(ISprawaLogWriterFactory singleSprawaHandlerFactory)
        {
            // Also depends on LoggerConfigData existing, and replaces any factory set earlier.
            _buildingConfig.LoggerConfigData.SingleSprawaHandlerFactory = singleSprawaHandlerFactory;
            return this;
        }

        public IMainBuilder InjectNotificationToken(IOverlordToken token)
        {
            // A single slot holds the token, so the last injection wins.
            _buildingConfig.InjectedOverlordToken = token;
            return this;
        }

        /// <summary>
        /// The diagnostics token is stored in the same slot as a plain IOverlordToken.
        /// </summary>
        public IMainBuilder InjectNotificationToken(IOverlordDiagnosticsToken token) => InjectNotificationToken((IOverlordToken)token);

        public IMainBuilder KeepRepositoriesInCache(bool keepThem = true)
        {
            // The flag lives on the engine, not in the config, so ClearConfiguration leaves it
            // unchanged.
            _builderEngine.IsCacheActive = keepThem;
            return this;
        }

        public IMainBuilder UseDataFromLocalDB(bool useLocalDB = true)
        {
            // Switching the data source does not clear the cache.
            _buildingConfig.UseLocalDB = useLocalDB;
            return this;
        }

        public IMainBuilder ClearCache()
        {
            // Every cache-clearing step routes through here.
            _builderEngine.ClearCache();
            return this;
        }

        public IMainBuilder CustomizePostBuildingConfiguration(ESprawaEsadProcessing sprawaEsadProcessingConfig = ESprawaEsadProcessing.DefaultProcessing)
        {
            // Each call replaces the earlier post-processing settings with a new object.
            _buildingConfig.PostProcessingConfiguration = new PostProcessingConfiguration(sprawaEsadProcessingConfig);
            return this;
        }

        #endregion

        /// <summary>
        /// Passing null as the params array yields a one-item request. SingleOrDefault returns null
        /// when the engine returns nothing and throws if it returns more than one.
        /// </summary>
        public IOverlordSprawa Build(TinySprawa tinySprawa) => Build(tinySprawa, null).SingleOrDefault();
        public IOverlordSprawa[] Build(TinySprawa tinySprawa, params TinySprawa[] kolejneTinySprawy)
        {
            // A null params array is treated as empty, and the first item is appended after the
            // others. Duplicates are removed later, by ID, in Build(IEnumerable<TinySprawa>).
            var allTinySpraw = (kolejneTinySprawy ?? Array.Empty<TinySprawa>()).Concat(new[] { tinySprawa });
            return Build(allTinySpraw);
        }
        public IOverlordSprawa[] Build(IEnumerable<TinySprawa> tinySprawy)
        {
            var sprawy = _builderEngine.Build(_buildingConfig, tinySprawy.DistinctByID(t => t.ID)); //jest zadane ID, koniecznie distinct konieczny, bo to posłuży jako klucz dla słowników czy repo
            return sprawy;
        }
        public IOverlordSprawa Build(int idSprawy) => Build(idSprawy, null).SingleOrDefault();
        public IOverlordSprawa[] Build(int idSprawy, params int[] kolejneIdSpraw)
        {
            // The params array is reassigned to the combined list. For example, Build(5, 3, 5)
            // passes three values, and Distinct in the next overload reduces them to the two IDs 3
            // and 5.
            kolejneIdSpraw = (kolejneIdSpraw ?? new int[0]).UnionWithItem(idSprawy).ToArray();
            return Build(kolejneIdSpraw);
        }
        public IOverlordSprawa[] Build(IEnumerable<int> idSpraw)
        {
            var sprawy = _builderEngine.Build(_buildingConfig, idSpraw.Distinct());
            return sprawy;
        }
        public IOverlordSprawa Build(SygnaturaSprawy sygnatura) => Build(sygnatura, null).SingleOrDefault();
        public IOverlordSprawa[] Build(SygnaturaSprawy sygnatura, params SygnaturaSprawy[] kolejneSygnatury)
        {
            var wszystkie = (kolejneSygnatury ?? new SygnaturaSprawy[0]).UnionWithItem(sygnatura).ToArray();
            return Build(wszystkie);
        }
        public IOverlordSprawa[] Build(IEnumerable<SygnaturaSprawy> sygnatury)
        {
            // Unlike the ID and TinySprawa overloads, signatures go to the engine without a
            // Distinct step.
            var sprawy = _builderEngine.Build(_buildingConfig, sygnatury);
            return sprawy;
        }
        public IOverlordSprawa[] Build(DateTime zakres_dataOD, DateTime zakres_dataDO, ETypSprawy typSprawy)
        {
            // The range bounds and case type go to the engine unchanged; no ordering or validation
            // happens here.
            var sprawy = _builderEngine.Build(_buildingConfig, zakres_dataOD, zakres_dataDO, typSprawy);
            return sprawy;
        }

        public UczestnikSprawyBindingCollection Build(IEnumerable<PersonalIdentification> uczestnik, EUczestnik typUczestnika = EUczestnik.Dluznik)
        {
            return _builderEngine.Build(_buildingConfig, uczestnik, typUczestnika);
        }
        /// <summary>
        /// Wraps one participant in an array; the role defaults to Dluznik, as in the collection
        /// overload.
        /// </summary>
        public UczestnikSprawyBindingSingle Build(PersonalIdentification uczestnik, EUczestnik euczestnik = EUczestnik.Dluznik) => Build(new[] { uczestnik }, euczestnik).SingleOrDefault();

        public KodKlauzuliSprawyBindingCollection Build(IEnumerable<DataBox<string>> kodyKlauzul)
        {
            return _builderEngine.Build(_buildingConfig, kodyKlauzul);
        }
        public KodKlauzuliSprawyBindingCollection Build(DataBox<string> kodKlauzuli, params DataBox<string>[] kolejneKodyKlauzul)
        {
            // Merges the first DataBox code with the rest, treating null params as empty, then
            // uses the collection overload.
            var allData = (kolejneKodyKlauzul ?? Array.Empty<DataBox<string>>()).UnionWithItem(kodKlauzuli).ToArray();
            return Build(allData);
        }
        /// <summary>
        /// SingleOrDefault gives null for no match and throws when more than one binding comes
        /// back.
        /// </summary>
        public KodKlauzuliSprawyBindingSingle Build(DataBox<string> kodKlauzuli) => Build(new[] { kodKlauzuli }).SingleOrDefault();
        public KodKlauzuliSprawyBindingCollection Build(IEnumerable<string> kodyKlauzul)
        {
            return _builderEngine.Build(_buildingConfig, kodyKlauzul);
        }
        public KodKlauzuliSprawyBindingCollection Build(string kodKlauzuli, params string[] kolejneKodyKlauzul)
        {
            // The string codes follow the same merge as the DataBox overload but reach a separate
            // engine Build call.
            var allData = (kolejneKodyKlauzul ?? Array.Empty<string>()).UnionWithItem(kodKlauzuli).ToArray();
            return Build(allData);
        }
        /// <summary>
        /// Wraps one string code in an array and expects at most one binding back.
        /// </summary>
        public KodKlauzuliSprawyBindingSingle Build(string kodKlauzuli) => Build(new[] { kodKlauzuli }).SingleOrDefault();
    }
}
