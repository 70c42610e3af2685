/*
 * Declares the fluent entry point that configures and then runs the building of IOverlordSprawa
 * objects and of UczestnikSprawy and KodKlauzuli bindings. Configuration methods return either
 * IMainBuilder or a module-specific builder. Every module builder in this document extends
 * IMainBuilder, so a chain can move from one module's With options to the next Add call and finish
 * with any Build overload. Methods with out DataBox parameters hand a holder back to the caller
 * during configuration while the chain continues.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Overlord.Common;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Encryption;
using Ixnoria.Common.Log.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.EntryPoint.Data;
using Ixnoria.TheOverlord.EntryPoint.Enum;
using Ixnoria.TheOverlord.EntryPoint.Interfaces;
using System;
using System.Collections.Generic;
using Ixnoria.TheOverlord.Configuration.BuilderConfig.PostProcessing;
using Ixnoria.TheOverlord.Processing.Diagnostics.Data;

namespace Ixnoria.TheOverlord.BuilderInterfaces
{
    public interface IMainBuilder
    {
        public IMainBuilder ClearConfiguration();



        public IMainBuilder AddDataPracy(DateTime dataPracy);


        /// <summary>
        /// The Add methods return narrower builders. For example,
        /// AddUczestnicy().WithPelnomocnicy().WithRachunkiBankowe() keeps IUczestnicyBuilder
        /// options available until a call that returns IMainBuilder.
        /// </summary>
        public ISprawyTytulyBuilder AddTytulyWykonawcze();

        public IUczestnicyBuilder AddUczestnicy();

        public IKosztyEgzekucyjneBuilder AddKosztyEgzekucyjne();

        public IMoneyFlowBuilder AddZaliczkiWplacone();

        public ICzynnosciPismaSkanyBuilder AddCzynnosci();



        public IMainBuilder SetMaxParallelThreads(int maxParallelThreads);

        /// <summary>
        /// As with every out parameter, rawRepoHolder is assigned before the method returns.
        /// dirPath defaults to null.
        /// </summary>
        public IMainBuilder SerializeRawRepository(ERetrieveRawRepos retrieveMode, out DataBox<RawRepo[]> rawRepoHolder, string dirPath = null);

        /// <summary>
        /// Like SerializeRawRepository, these return the builder and hand back a DataBox through
        /// out, so the caller holds it before Build is called.
        /// </summary>
        public IMainBuilder CatchExceptionPreventThrowing(out DataBox<ExceptionCatcher> catcherHolder);

        public IMainBuilder RunDiagnostics(out DataBox<DiagnosticsData> diagnosticsDataHolder);

        /// <summary>
        /// The longer overload also takes a general-log handler, an IxnoriaLogCertificate and
        /// addPlainLogs. Both overloads default appendLogsForSprawy to false and lead to
        /// ILoggingConfiguratorBuilder.
        /// </summary>
        public ILoggingConfiguratorBuilder SplitLogRecords(ILogHandler handlerForGeneralLogs, IxnoriaLogCertificate externalCertificate, bool addPlainLogs, bool appendLogsForSprawy = false);
        public ILoggingConfiguratorBuilder SplitLogRecords(bool appendLogsForSprawy = false);

        /// <summary>
        /// The two overloads are chosen by the static type of the token argument at compile time.
        /// </summary>
        public IMainBuilder InjectNotificationToken(IOverlordToken token);

        public IMainBuilder InjectNotificationToken(IOverlordDiagnosticsToken token);

        /// <summary>
        /// KeepRepositoriesInCache and UseDataFromLocalDB default their flag to true, so a bare
        /// call passes true and false must be given explicitly.
        /// </summary>
        public IMainBuilder KeepRepositoriesInCache(bool keepThem = true);

        public IMainBuilder UseDataFromLocalDB(bool useLocalDB = true);

        public IMainBuilder ClearCache();

        /// <summary>
        /// The default, DefaultProcessing, is enum value 0.
        /// </summary>
        public IMainBuilder CustomizePostBuildingConfiguration(ESprawaEsadProcessing sprawaEsadProcessingConfig = ESprawaEsadProcessing.DefaultProcessing);

        /// <summary>
        /// Single-argument forms return one IOverlordSprawa, and params forms return arrays and
        /// need at least one argument. Build(7) binds to Build(int) because C# prefers the
        /// non-expanded candidate, while Build(7, 8, 9) returns an array.
        /// </summary>
        public IOverlordSprawa Build(TinySprawa tinySprawa);
        public IOverlordSprawa[] Build(TinySprawa tinySprawa, params TinySprawa[] kolejneTinySprawy);
        public IOverlordSprawa[] Build(IEnumerable<TinySprawa> tinySprawy);

        public IOverlordSprawa Build(int idSprawy);
        public IOverlordSprawa[] Build(int idSprawy, params int[] kolejneIdSpraw);
        public IOverlordSprawa[] Build(IEnumerable<int> idSpraw);

        public IOverlordSprawa Build(SygnaturaSprawy sygnatura);
        public IOverlordSprawa[] Build(SygnaturaSprawy sygnatura, params SygnaturaSprawy[] kolejneSygnatury);
        public IOverlordSprawa[] Build(IEnumerable<SygnaturaSprawy> sygnatury);
        /// <summary>
        /// Takes a date range, zakres_dataOD to zakres_dataDO, plus a required ETypSprawy, and
        /// returns an array.
        /// </summary>
        public IOverlordSprawa[] Build(DateTime zakres_dataOD, DateTime zakres_dataDO, ETypSprawy typSprawy);


        /// <summary>
        /// These overloads return binding types instead of IOverlordSprawa; euczestnik defaults to
        /// EUczestnik.Dluznik.
        /// </summary>
        public UczestnikSprawyBindingCollection Build(IEnumerable<PersonalIdentification> uczestnicy, EUczestnik euczestnik = EUczestnik.Dluznik);
        public UczestnikSprawyBindingSingle Build(PersonalIdentification uczestnik, EUczestnik euczestnik = EUczestnik.Dluznik);
        /// <summary>
        /// KodKlauzuli forms accept either plain strings or DataBox&lt;string&gt;. As with
        /// Build(int), one argument selects the Single binding and two or more select the
        /// Collection form.
        /// </summary>
        public KodKlauzuliSprawyBindingCollection Build(IEnumerable<DataBox<string>> kodyKlauzul);
        public KodKlauzuliSprawyBindingCollection Build(DataBox<string> kodKlauzuli, params DataBox<string>[] kolejneKodyKlauzul);
        public KodKlauzuliSprawyBindingSingle Build(DataBox<string> kodKlauzuli);
        public KodKlauzuliSprawyBindingCollection Build(IEnumerable<string> kodyKlauzul);
        public KodKlauzuliSprawyBindingCollection Build(string kodKlauzuli, params string[] kolejneKodyKlauzul);
        public KodKlauzuliSprawyBindingSingle Build(string kodKlauzuli);
    }
}
