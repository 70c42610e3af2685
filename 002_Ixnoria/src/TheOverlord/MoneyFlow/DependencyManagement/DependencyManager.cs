/*
 * Registers the money-flow engines, processors, split-payment handlers and converters with the IoC
 * base class, binding each interface to one concrete class. A single static instance serves the
 * whole program and is created when the type is first used. Only the log manager is shared as a
 * singleton. Every other entry is registered per dependency, so state held by one resolved object
 * is not seen by the next resolve. Three entries use factory delegates that pass this manager into
 * the object they build, rather than letting the container build it from a type pair.
 */
using Ixnoria.Common.IoC.EntryPoint;

using Ixnoria.TheOverlord.Common.Convertion;

using Ixnoria.TheOverlord.MoneyFlow.Logging;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.MainEngine;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.AssociatedNamesManagement;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SaldoDluznikaErrorsDetection;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyAutomatyczne.SingleTypeHandlers;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KancelariaKomornika.SplatyProcessing.SplatyManualne.SingleTypeHandlers;

using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.MoneyFlow.Engine.KomornikSQL;
using MoneyFlowLib.Conversion.KancelariaKomornika;

using KKModels = Ixnoria.TheOverlord.DAL.KK.KKModels;
using KKModelsPRZ = Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using KKContainers = Ixnoria.TheOverlord.MoneyFlow.PublicDataContainers.KancelariaKomornika;

namespace Ixnoria.TheOverlord.MoneyFlow.DependencyManagement
{
    /// <summary>
    /// Internal, so only this assembly can reach the container; the registrations themselves come
    /// from overriding the base class's configuration hook.
    /// </summary>
    internal class DependencyManager : DependencyManagerBase
    {
        #region Singleton implementation

        /// <summary>
        /// The runtime initialises this static readonly field once, before any static member of the
        /// class is first used, so Instance never returns null and needs no locking.
        /// </summary>
        private static readonly DependencyManager _instance = new DependencyManager();
        public static DependencyManager Instance => _instance;

        /// <summary>
        /// Private, so the static field above is the only place an instance is created; callers
        /// must go through Instance.
        /// </summary>
        private DependencyManager()
        {
        }

        #endregion



        #region DependencyManagerBase implementation

        /// <summary>
        /// Registrations are grouped by region: KK engine types, then KK conversion, then the
        /// KomornikSQL engine and its processors.
        /// </summary>
        protected override void ConfigureDefaultDependencies()
        {
            #region Common

            // The one shared registration here: every component that depends on ILogManager
            // receives the same LogManager object.
            AddSingleton<ILogManager, LogManager>();

            #endregion
            #region KK

            #region Engine

            // Top-level KK engines. Each resolve creates a new engine, so none of them can rely on
            // state left behind by another resolve.
            AddInstancePerDependency<IKKMoneyFlowQuantumProcessor, KKMoneyFlowQuantumProcessor>();
            AddInstancePerDependency<IKKZaliczkiEngine, KKZaliczkiEngine>();
            AddInstancePerDependency<IKKSplataRoszczenEngine, KKSplataRoszczenEngine>();
            AddInstancePerDependency<IKKRoszczeniaKMPEngine, KKRoszczeniaKMPEngine>();
            AddInstancePerDependency<IKKRoszczeniaEngine, KKRoszczeniaEngine>();
            AddInstancePerDependency<IKKPrzedzialyCzasoweEngine, KKPrzedzialyCzasoweEngine>();
            AddInstancePerDependency<IKKOutputFillingEngine, KKOutputFillingEngine>();
            AddInstancePerDependency<IKKOprocentowaniaEngine, KKOprocentowaniaEngine>();
            AddInstancePerDependency<IKKKosztySadoweEngine, KKKosztySadoweEngine>();
            AddInstancePerDependency<IKKKolejnoscSplatyEngine, KKKolejnoscSplatyEngine>();

            // Debtor-name helpers from the AssociatedNamesManagement namespace.
            AddInstancePerDependency<IKKAssociatedDluznicyNamesFixer, KKAssociatedDluznicyNamesFixer>();
            AddInstancePerDependency<IKKAssociatedNamesGetter, KKAssociatedNamesGetter>();

            // Registered on its own between the name helpers and the processor group.
            AddInstancePerDependency<IKKKosztySadoweProcessor, KKKosztySadoweProcessor>();

            // Per-area KK processors. KKSwiadczeniaConverters is grouped with them, even though
            // its interface name refers to converters.
            AddInstancePerDependency<IKKKSPRecordsEngine, KKKSPRecordsEngine>();
            AddInstancePerDependency<IKKOdsetkiProcessor, KKOdsetkiProcessor>();
            AddInstancePerDependency<IKKProgiCzasoweProcessor, KKProgiCzasoweProcessor>();
            AddInstancePerDependency<IKKPrzedzialProcessor, KKPrzedzialProcessor>();
            AddInstancePerDependency<IKKRoszczenieProcessor, KKRoszczenieProcessor>();
            AddInstancePerDependency<IKKSplatyAutomatyczneProcessor, KKSplatyAutomatyczneProcessor>();
            AddInstancePerDependency<IKKSplatyManualneProcessor, KKSplatyManualneProcessor>();
            AddInstancePerDependency<IKKSplatyNFALProcessor, KKSplatyNFALProcessor>();
            AddInstancePerDependency<IKKSwiadczeniaConverters, KKSwiadczeniaConverters>();
            
            // Balance-error detection from the SaldoDluznikaErrorsDetection namespace.
            AddInstancePerDependency<IKKSaldoDluznikaErrorsDetector, KKSaldoDluznikaErrorsDetector>();

            // Start of the automatic split-payment types: the unit generator, then the handler
            // getter, then one handler interface per kind of amount.
            AddInstancePerDependency<IKKWplataUnitGenerator, KKWplataUnitGenerator>();
            AddInstancePerDependency<IKKWplataUnitGenerator, KKWplataUnitGenerator>();
            // Built by a delegate that passes this manager into the getter's constructor, unlike
            // the type-pair registrations around it. The getter therefore holds a reference to the
            // same container that registers the handlers listed below.
            AddInstancePerDependency<IKKAutoSplataHandlerGetter>(() => new KKAutoSplataHandlerGetter(this));
            // Each of the fifteen automatic handlers has its own interface, so a caller asks for
            // one specific handler by naming its interface.
            AddInstancePerDependency<IKKAutoSplataHandlerGrzywna, KKAutoSplataHandlerGrzywna>();
            AddInstancePerDependency<IKKAutoSplataHandlerInneKosztySadowe, KKAutoSplataHandlerInneKosztySadowe>();
            AddInstancePerDependency<IKKAutoSplataHandlerKosztyAdwokackieWPostepowaniuEgzekucyjnym, KKAutoSplataHandlerKosztyAdwokackieWPostepowaniuEgzekucyjnym>();
            AddInstancePerDependency<IKKAutoSplataHandlerKosztyKlauzuli, KKAutoSplataHandlerKosztyKlauzuli>();
            AddInstancePerDependency<IKKAutoSplataHandlerKosztyPoprzedniejEgzekucji, KKAutoSplataHandlerKosztyPoprzedniejEgzekucji>();
            AddInstancePerDependency<IKKAutoSplataHandlerKosztyProcesu, KKAutoSplataHandlerKosztyProcesu>();
            AddInstancePerDependency<IKKAutoSplataHandlerKwotaJakoOdsetkiAndOprocentowane, KKAutoSplataHandlerKwotaJakoOdsetkiAndOprocentowane>();
            AddInstancePerDependency<IKKAutoSplataHandlerNieoprocentowane, KKAutoSplataHandlerNieoprocentowane>();
            AddInstancePerDependency<IKKAutoSplataHandlerOdsetkiOdKwoty, KKAutoSplataHandlerOdsetkiOdKwoty>();
            AddInstancePerDependency<IKKAutoSplataHandlerOplataWierzyciela, KKAutoSplataHandlerOplataWierzyciela>();
            AddInstancePerDependency<IKKAutoSplataHandlerOplatySadu, KKAutoSplataHandlerOplatySadu>();
            AddInstancePerDependency<IKKAutoSplataHandlerOprocentowane, KKAutoSplataHandlerOprocentowane>();
            AddInstancePerDependency<IKKAutoSplataHandlerZaliczkaSad, KKAutoSplataHandlerZaliczkaSad>();
            AddInstancePerDependency<IKKAutoSplataHandlerZaliczkiWierzyciela, KKAutoSplataHandlerZaliczkiWierzyciela>();
            AddInstancePerDependency<IKKAutoSplataHandlerZasadzoneKosztyAdwokackie, KKAutoSplataHandlerZasadzoneKosztyAdwokackie>();

            // Manual counterpart of the getter above, also handed this manager. Only four manual
            // handlers follow, against fifteen automatic ones.
            AddInstancePerDependency<IKKManualSplataHandlerGetter>(() => new KKManualSplataHandlerGetter(this));
            AddInstancePerDependency<IKKManualSplataHandlerKwotaJakoOdsetkiAndOprocentowane, KKManualSplataHandlerKwotaJakoOdsetkiAndOprocentowane>();
            AddInstancePerDependency<IKKManualSplataHandlerNieoprocentowane, KKManualSplataHandlerNieoprocentowane>();
            AddInstancePerDependency<IKKManualSplataHandlerOdsetkiOdKwoty, KKManualSplataHandlerOdsetkiOdKwoty>();
            AddInstancePerDependency<IKKManualSplataHandlerOprocentowane, KKManualSplataHandlerOprocentowane>();

            #endregion
            #region Conversion

            // The conversion manager receives this manager through its delegate, following the
            // same pattern as the two handler getters.
            AddInstancePerDependency<IConvertionManager>(() => new ConvertionManager(this));

            // Each converter is registered under the closed generic IConverter<source, target>,
            // pairing a database model type with its KKContainers counterpart. A caller must
            // request the exact pair of type arguments. Implementations come from MoneyFlowLib and
            // are fully qualified.
            AddInstancePerDependency<IConverter<KKModels.DecyzjeUww, KKContainers.KKDecyzjeUww>, MoneyFlowLib.Conversion.KancelariaKomornika.KKDecyzjeUwwConverter>();
            AddInstancePerDependency<IConverter<KKModels.DecyzjeZus, KKContainers.KKDecyzjeZus>, MoneyFlowLib.Conversion.KancelariaKomornika.KKDecyzjeZusConverter>();
            AddInstancePerDependency<IConverter<KKModels.Dluznicy, KKContainers.KKDluznik>, MoneyFlowLib.Conversion.KancelariaKomornika.KKDluznicyConverter>();
            AddInstancePerDependency<IConverter<KKModels.KolejnoscRoszczen, KKContainers.KKKolejnoscRoszczen>, MoneyFlowLib.Conversion.KancelariaKomornika.KKKolejnoscRoszczenConverter>();
            AddInstancePerDependency<IConverter<KKModels.Kolejnoscsprawa, KKContainers.KKKolejnoscSprawa>, MoneyFlowLib.Conversion.KancelariaKomornika.KKKolejnoscSprawaConverter>();
            AddInstancePerDependency<IConverter<KKModels.Komornik, KKContainers.KKKomornik>, MoneyFlowLib.Conversion.KancelariaKomornika.KKKomornikConverter>();
            // The implementation class name ends in Conversion rather than Converter, so it cannot
            // be found by searching for the Converter suffix.
            AddInstancePerDependency<IConverter<KKModels.KosztySadowe, KKContainers.KKKosztySadowe>, MoneyFlowLib.Conversion.KancelariaKomornika.KKKosztySadoweConversion>();
            AddInstancePerDependency<IConverter<KKModels.KsiegaPieniezna, KKContainers.KKKsiegaPieniezna>, MoneyFlowLib.Conversion.KancelariaKomornika.KKKsiegaPienieznaConverter>();
            AddInstancePerDependency<IConverter<KKModels.OprocentowaniaIndywidualne, KKContainers.KKOprocentowaniaIndywidualne>, MoneyFlowLib.Conversion.KancelariaKomornika.KKOprocentowaniaIndywidualneConverter>();
            AddInstancePerDependency<IConverter<KKModels.OprocentowaniaStale, KKContainers.KKOprocentowaniaStale>, MoneyFlowLib.Conversion.KancelariaKomornika.KKOprocentowaniaStaleConverter>();
            AddInstancePerDependency<IConverter<KKModels.PobraneKosztyEgzekucji, KKContainers.KKPobraneKosztyEgzekucji>, MoneyFlowLib.Conversion.KancelariaKomornika.KKPobraneKosztyEgzekucjiConverter>();
            // The only source type taken from KKModelsPRZ instead of KKModels.
            AddInstancePerDependency<IConverter<KKModelsPRZ.Porta, KKContainers.KKPorta>, MoneyFlowLib.Conversion.KancelariaKomornika.KKPortaConverter>();
            AddInstancePerDependency<IConverter<KKModels.Roszczenia, KKContainers.KKRoszczenia>, MoneyFlowLib.Conversion.KancelariaKomornika.KKRoszczeniaConverter>();
            AddInstancePerDependency<IConverter<KKModels.SplatySad, KKContainers.KKSplatySad>, MoneyFlowLib.Conversion.KancelariaKomornika.KKSplatySadConverter>();
            AddInstancePerDependency<IConverter<KKModels.SplatyUww, KKContainers.KKSplatyUWW>, MoneyFlowLib.Conversion.KancelariaKomornika.KKSplatyUwwConverter>();
            AddInstancePerDependency<IConverter<KKModels.SplatyZus, KKContainers.KKSplatyZus>, MoneyFlowLib.Conversion.KancelariaKomornika.KKSplatyZusConverter>();
            // Creditors convert to the general KKOsoba container rather than to a type named after
            // them.
            AddInstancePerDependency<IConverter<KKModels.Wierzyciele, KKContainers.KKOsoba>, MoneyFlowLib.Conversion.KancelariaKomornika.KKWierzycieleConverter>();
            AddInstancePerDependency<IConverter<KKModels.WyplatyWierzycielowi, KKContainers.KKWyplatyWierzycielowi>, MoneyFlowLib.Conversion.KancelariaKomornika.KKWyplatyWierzycielowiConverter>();
            AddInstancePerDependency<IConverter<KKModels.Zaleglosci, KKContainers.KKZaleglosci>, MoneyFlowLib.Conversion.KancelariaKomornika.KKZaleglosciConverter>();

            #endregion
            #endregion
            #region KomornikSQL

            #region Engine
            // KomornikSQL calculations use their own KSQL-prefixed interfaces, separate from the
            // KK ones above; this is their main engine.
            AddInstancePerDependency<IKSQLSwiadczeniaMainEngine, KSQLSwiadczeniaMainEngine>();

            #region Processors
            // First part of the Processors group, holding the plain variants.
            AddInstancePerDependency<IKSQLOprocentowanieProcessor, KSQLOprocentowanieProcessor>();
            AddInstancePerDependency<IKSQLRoszczeniaProcessor, KSQLRoszczeniaProcessor>();
            AddInstancePerDependency<IKSQLSplataRoszczenProcessor, KSQLSplataRoszczenProcessor>();
            AddInstancePerDependency<IKSQLZaliczkiProcessor, KSQLZaliczkiProcessor>();

            // Second part of the Processors group: the threshold processor and the Kmp variants of
            // claims and repayments.
            AddInstancePerDependency<IKSQLProgiCzasoweProcessor, KSQLProgiCzasoweProcessor>();
            AddInstancePerDependency<IKSQLRoszczeniaKmpProcessor, KSQLRoszczeniaKmpProcessor>();
            AddInstancePerDependency<IKSQLSplataRoszczenKmpProcessor, KSQLSplataRoszczenKmpProcessor>();
            #endregion
            #region OutputProcessors
            // OutputProcessors group. Like every registration except the log manager, each of
            // these is created anew for each resolve.
            AddInstancePerDependency<IKSQLOdsetkiProcessor, KSQLOdsetkiProcessor>();
            AddInstancePerDependency<IKSQLRozliczStanProcessor, KSQLRozliczStanProcessor>();
            AddInstancePerDependency<IKSQLSwiadczeniaKwoty, KSQLSwiadczeniaKwoty>();
            // Settlement processors come in a plain form and a Kmp form, registered under separate
            // interfaces.
            AddInstancePerDependency<IKSQLRozliczSplateProcessor, KSQLRozliczSplateProcessor>();
            AddInstancePerDependency<IKSQLRozliczSplateKmpProcessor, KSQLRozliczSplateKmpProcessor>();
            AddInstancePerDependency<IKSQLSplataOdsetekKmpProcessor, KSQLSplataOdsetekKmpProcessor>();
            // The last registration in the method; nothing follows it in any region.
            AddInstancePerDependency<IKSQLPrzedzialyProcessor, KSQLPrzedzialyProcessor>();
            #endregion

            #endregion

            #endregion
        }
        #endregion
    }
}
