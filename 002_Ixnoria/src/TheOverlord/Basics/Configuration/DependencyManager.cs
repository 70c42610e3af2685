/*
 * Registers the interface-to-class mappings used for IoC, in two groups: one for the KK models and
 * one for the KSQL models. Each group maps processors, creators, an ISprawaEngine and IConverter
 * pairs that turn DAL models into entry-point data types. The single instance is built through a
 * static field; its private constructor first registers and then checks the default enum
 * conversions. The mappings are added in the ConfigureDefaultDependencies override of
 * DependencyManagerBase. The conversion manager is built by a factory that passes this manager in,
 * so conversions use the same registrations.
 */
using Ixnoria.Common.IoC.EntryPoint;
using Ixnoria.TheOverlord.Basics.Convertion.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.Convertion.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL;
using Ixnoria.TheOverlord.Basics.Processing.KomornikSQL.Interfaces;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.Basics.Processing.KancelariaKomornika.Processors;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;

namespace Ixnoria.TheOverlord.Basics.Configuration
{
    /// <summary>
    /// Klasa przedstawiająca menadżer do wstrzykiwania zależności
    /// </summary>
    internal class DependencyManager : DependencyManagerBase
    {
        /// <summary>
        /// The static readonly initializer runs once, when the type is initialized, so the
        /// constructor and its enum setup run before Instance can return anything.
        /// </summary>
        static readonly DependencyManager instance = new DependencyManager();

        /// <summary>
        /// Jedyna instancja klasy DependencyManager
        /// </summary>
        public static DependencyManager Instance
        {
            // Returns the same object on every call, and the constructor has no access modifier,
            // so it is private and no other instance can be made.
            get { return instance; }
        }

        /// <summary>
        /// Metoda wykonywana przy tworzeniu obiektu klasy DependencyManager
        /// </summary>
        DependencyManager()
        {
            // Registration comes before the check so that CheckDefaultTypes sees the types that
            // were just registered.
            Ixnoria.TheOverlord.Common.Convertion.DefaultEnumConvertion.RegisterDefaultTypes();    // Rejestracja wyliczeń typów bazowych
            Ixnoria.TheOverlord.Common.Convertion.DefaultEnumConvertion.CheckDefaultTypes();    // Sprawdzenie wyliczeń typów bazowych
        }

        /// <summary>
        /// Metoda służąca do przeprowadzenia Dependency Injection. Rejestraja mapowań
        /// wywoływania obiektów w klasach używane dla IoC przez różne klasy i metody
        /// </summary>
        protected override void ConfigureDefaultDependencies()
        {
            // Added with a factory delegate rather than a type pair, because ConvertionManager
            // needs this manager passed to its constructor.
            AddInstancePerDependency<IConvertionManager>(GetConvertionManager);

            #region Kancelaria Komornika

            //Processing
            AddInstancePerDependency<IKKETypSprawyProcessor, KKETypSprawyProcessor>();
            // The KK processors and creators are registered in pairs, each interface mapped to the
            // class of the same name without the leading I.
            AddInstancePerDependency<IKKTypTytuluWykonawczegoProcessor, KKTypTytuluWykonawczegoProcessor>();

            // The creators for a writ and for the writ data are registered side by side.
            AddInstancePerDependency<IKKTytulWykonawczyCreator, KKTytulWykonawczyCreator>();
            AddInstancePerDependency<IKKTytulyWykonawczeDataCreator, KKTytulyWykonawczeDataCreator>();

            // The case state processor is registered next to the creators for state change history
            // and case status.
            AddInstancePerDependency<IKKStanSprawyProcessor, KKStanSprawyProcessor>();
            AddInstancePerDependency<IKKHistoriaZmianStanuSprawyCreator, KKHistoriaZmianStanuSprawyCreator>();
            AddInstancePerDependency<IKKStatusSprawyCreator, KKStatusSprawyCreator>();

            AddInstancePerDependency<IKKTypPrzekazaniaSprawyProcessor, KKTypPrzekazaniaSprawyProcessor>();
            AddInstancePerDependency<IKKRodzajOpisEgzekucjiCreator, KKRodzajOpisEgzekucjiCreator>();

            // Each group has its own case creator and its own engine.
            AddInstancePerDependency<IKKSprawaCreator, KKSprawaCreator>();
            // The generic argument picks the engine. ISprawaEngine<Sprawy> resolves to the KK
            // engine, and ISprawaEngine<Sprawa> on the KSQL side resolves to KSQLSprawaEngine,
            // because Sprawy and Sprawa are different model types.
            AddInstancePerDependency<ISprawaEngine<Sprawy>, KKSprawaEngine>();

            AddInstancePerDependency<IKKETypSprawyProcessor, KKETypSprawyProcessor>();
            AddInstancePerDependency<IKKTypTytuluWykonawczegoProcessor, KKTypTytuluWykonawczegoProcessor>();
            AddInstancePerDependency<IKKUstaloneSposobyEgzekucjiProcessor, KKUstaloneSposobyEgzekucjiProcessor>();

            //Convertion
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.OpisRoszczenia, Basics.EntryPoint.Data.KancelariaKomornika.KKOpisRoszczenia>, KKOpisRoszczeniaConverter>();
            // Each converter is requested by its closed IConverter<source, target> type, so a
            // consumer asking for Roszczenia to KKRoszczenie gets KKRoszczenieConverter.
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.Roszczenia, Basics.EntryPoint.Data.KancelariaKomornika.KKRoszczenie>, KKRoszczenieConverter>();
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.Sprawy, Basics.EntryPoint.Data.KancelariaKomornika.KKSprawa>, KKSprawaConverter>();
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.SprawyStatus,Basics.EntryPoint.Data.KancelariaKomornika.KKZmianaStanuSprawy>, KKSprawyStatusConverter>();
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.TytulyWykonawcze, Basics.EntryPoint.Data.KancelariaKomornika.KKTytul>, KKTytulConverter>();
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.KosztySadowe, Basics.EntryPoint.Data.KancelariaKomornika.KKKosztySadowe>, KKKosztySadoweConverter>();

            #endregion

            #region Komornik SQL

            //Processing
            AddInstancePerDependency<IKSQLDataZawieszeniaSprawyProcessor, KSQLDataZawieszeniaSprawyProcessor>();
            // The KSQL processors and creators mirror the KK ones but use their own interfaces, so
            // the two groups never resolve each other's classes.
            AddInstancePerDependency<IKSQLTytulWykonawczyCreator, KSQLTytulWykonawczyCreator>();
            AddInstancePerDependency<IKSQLTytulyWykonawczeDataCreator, KSQLTytulyWykonawczeDataCreator>();
            AddInstancePerDependency<IKSQLStanSprawyProcessor, KSQLStanSprawyProcessor>();
            AddInstancePerDependency<IKSQLHistoriaZmianStanuSprawyCreator, KSQLHistoriaZmianStanuSprawyCreator>();
            AddInstancePerDependency<IKSQLStatusSprawyCreator, KSQLStatusSprawyCreator>();

            AddInstancePerDependency<IKSQLTypPrzekazaniaSprawyProcessor, KSQLTypPrzekazaniaSprawyProcessor>();
            AddInstancePerDependency<IKSQLRodzajOpisEgzekucjiCreator, KSQLRodzajOpisEgzekucjiCreator>();

            AddInstancePerDependency<IKSQLSprawaCreator, KSQLSprawaCreator>();
            // Keyed by the KSQL Sprawa model, unlike the KK engine, which is keyed by Sprawy.
            AddInstancePerDependency<ISprawaEngine<Sprawa>, KSQLSprawaEngine>();

            AddInstancePerDependency<IKSQLUstaloneSposobyEgzekucjiProcessor, KSQLUstaloneSposobyEgzekucjiProcessor>();
            AddInstancePerDependency<IKSQLTypTytuluWykonawczegoProcessor, KSQLTypTytuluWykonawczegoProcessor>();
            AddInstancePerDependency<IKSQLETypSprawyProcessor, KSQLETypSprawyProcessor>();

            //Convertion
            AddInstancePerDependency<IConverter<DAL.KSQL.KSQLModels.Kwota, Basics.EntryPoint.Data.KomornikSQL.KSQLRoszczenie>, KSQLRoszczenieConverter>();
            // The KSQL converters take DAL.KSQL.KSQLModels types as their source.
            AddInstancePerDependency<IConverter<DAL.KSQL.KSQLModels.Sprawa, Basics.EntryPoint.Data.KomornikSQL.KSQLSprawa>, KSQLSprawaConverter>();
            AddInstancePerDependency<IConverter<DAL.KSQL.KSQLModels.StanSprawy, Basics.EntryPoint.Data.KomornikSQL.KSQLZmianaStanuSprawy>, KSQLSprawyStatusConverter>();
            AddInstancePerDependency<IConverter<DAL.KSQL.KSQLModels.Tytul, Basics.EntryPoint.Data.KomornikSQL.KSQLTytul>, KSQLTytulConverter>();
            // Kwota is also the source type of the KSQLRoszczenie converter. The two closed
            // IConverter types differ in their target, so both registrations exist side by side.
            AddInstancePerDependency<IConverter<DAL.KSQL.KSQLModels.Kwota, Basics.EntryPoint.Data.KomornikSQL.KSQLKwota>, KSQLKwotaConverter>();

            #endregion
        }

        /// <summary>
        /// Tworzy menadżer konwersji korzystający z tego menadżera zależności
        /// </summary>
        private IConvertionManager GetConvertionManager()
        {
            // Passing this makes the conversion manager depend on this manager's registrations.
            return new ConvertionManager(this);
        }
    }
}
