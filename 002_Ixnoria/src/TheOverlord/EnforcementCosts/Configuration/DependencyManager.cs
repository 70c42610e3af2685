/*
 * Registers the enforcement-costs services on one static manager. First come services that take no
 * KK or KSQL type argument. Then two parallel blocks follow, one for KK and one for KSQL. In each
 * block the generic EnforcementCostsEngine and KosztyEgzekucyjneProcessor are closed over that
 * block's KosztInfo and input types, and the block adds its own binder, three cost processors,
 * input converter and DAL-model converters. ConvertionManager is built through a factory that
 * hands it this manager. Every registration is per dependency except KogoObciazycProcessor.
 */
using Ixnoria.Common.IoC.EntryPoint;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.EnforcementCosts.Convertion;
using Ixnoria.TheOverlord.EnforcementCosts.Convertion.ModuleInputData;
using Ixnoria.TheOverlord.EnforcementCosts.EntryPoint.Data;
using Ixnoria.TheOverlord.EnforcementCosts.MeritoricContent;
using Ixnoria.TheOverlord.EnforcementCosts.Processing;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Common.MainEngine;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.Interfaces;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KomornikSQL.Data;
using Ixnoria.TheOverlord.EnforcementCosts.Processing.KancelariaKomornika.Data;

namespace Ixnoria.TheOverlord.EnforcementCosts.Configuration
{
    /// <summary>
    /// Singleton container whose registrations come only from ConfigureDefaultDependencies below.
    /// </summary>
    internal class DependencyManager : DependencyManagerBase
    {
        /// <summary>
        /// Created once when the type initialises; with the private constructor, Instance is the
        /// only DependencyManager there can be.
        /// </summary>
        readonly static DependencyManager instance = new DependencyManager();
        public static DependencyManager Instance => instance;

        private DependencyManager()
        {
        }

        /// <summary>
        /// Override of the base hook; it only records registrations and resolves nothing itself.
        /// </summary>
        protected override void ConfigureDefaultDependencies()
        {
            // A factory lambda is used so each ConvertionManager receives this very manager rather
            // than an instance picked by the container.
            AddInstancePerDependency<IConvertionManager>(() => new ConvertionManager(this));

            AddInstancePerDependency<IEnforcementChargesFactory, EnforcementChargesFactory>();

            AddInstancePerDependency<IDescriptionsRepository, DescriptionsRepository>();
            AddInstancePerDependency<IParametersRepository, ParametersRepository>();

            AddInstancePerDependency<ICommonBindingProcessor, CommonBindingProcessor>();
            AddInstancePerDependency<IKosztyEgzekucyjneAllDataShaper, KosztyEgzekucyjneAllDataShaper>();
            // The only singleton here: one shared instance serves every consumer, so any state it
            // keeps is visible to both the KK and KSQL services.
            AddSingleton<IKogoObciazycProcessor, KogoObciazycProcessor>();

            //obliczanie kosztów KK
            AddInstancePerDependency<IEnforcementCostsEngine<KKEnforcementCostsInput>, EnforcementCostsEngine<KKKosztInfo, KKEnforcementCostsInput>>();

            // The binder and the three processors below are KK-specific classes from the
            // KancelariaKomornika namespace, while the engine and KosztyEgzekucyjneProcessor are
            // shared generics closed over KKKosztInfo.
            AddInstancePerDependency<IKosztyBinder<KKKosztInfo, KKEnforcementCostsInput>, Processing.KancelariaKomornika.KKKosztyBinder>();
            AddInstancePerDependency<IKosztyEgzekucyjneProcessor<KKKosztInfo>, KosztyEgzekucyjneProcessor<KKKosztInfo>>();

            AddInstancePerDependency<IKspKosztProcessor<KKKosztInfo>, Processing.KancelariaKomornika.KKKspKosztProcessor>();
            AddInstancePerDependency<INaliczonaKwotaProcessor<KKKosztInfo>, Processing.KancelariaKomornika.KKNaliczonaKwotaProcessor>();
            AddInstancePerDependency<IPobraneKosztyPozaKspProcessor<KKKosztInfo>, Processing.KancelariaKomornika.KKPobraneKosztyPozaKspProcessor>();

            //konwersja danych wejściowych KK
            AddInstancePerDependency<IKKInputConverter, KKInputConverter>();

            //konwersja danych na DAL Contracts
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.KsiegaPieniezna, KKKsiegaPieniezna>, KKKsiegaPienieznaConverter>();
            // Each converter is a separate registration keyed by its DAL model and contract pair,
            // so a new entity needs its own line.
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.NaliczoneKosztyEgzekucji, KKNaliczoneKosztyEgzekucji>, KKNaliczoneKosztyEgzekucjiConverter>();
            AddInstancePerDependency<IConverter<DAL.KK.KKModels.PobraneKosztyEgzekucji, KKPobraneKosztyEgzekucji>, KKPobraneKosztyEgzekucjiConverter>();

            //obliczanie kosztów KSQL
            AddInstancePerDependency<IEnforcementCostsEngine<KSQLEnforcementCostsInput>, EnforcementCostsEngine<KSQLKosztInfo, KSQLEnforcementCostsInput>>();

            // Mirrors the KK block with KSQL types. A closed generic interface registered only for
            // KK cannot be resolved for KSQL.
            AddInstancePerDependency<IKosztyBinder<KSQLKosztInfo, KSQLEnforcementCostsInput>, Processing.KomornikSQL.KSQLKosztyBinder>();
            AddInstancePerDependency<IKosztyEgzekucyjneProcessor<KSQLKosztInfo>, KosztyEgzekucyjneProcessor<KSQLKosztInfo>>();

            AddInstancePerDependency<IKspKosztProcessor<KSQLKosztInfo>, Processing.KomornikSQL.KSQLKspKosztProcessor>();
            AddInstancePerDependency<INaliczonaKwotaProcessor<KSQLKosztInfo>, Processing.KomornikSQL.KSQLNaliczonaKwotaProcessor>();
            AddInstancePerDependency<IPobraneKosztyPozaKspProcessor<KSQLKosztInfo>, Processing.KomornikSQL.KSQLPobraneKosztyPozaKspProcessor>();

            //konwersja danych wejściowych KSQL
            AddInstancePerDependency<IKSQLInputConverter, KSQLInputConverter>();

            //konwersja danych na DAL Contracts
            AddInstancePerDependency<IConverter<DAL.KSQL.KSQLModels.KosztWKsp, KSQLKosztWKsp>, KSQLKosztWKspConverter>();
            // Same DAL-to-contract pattern as the KK converters, one registration per KSQL entity.
            AddInstancePerDependency<IConverter<DAL.KSQL.KSQLModels.KosztWSprawie, KSQLKosztWSprawie>, KSQLKosztWSprawieConverter>();
            AddInstancePerDependency<IConverter<DAL.KSQL.KSQLModels.Ksp, KSQLKsp>, KSQLKspConverter>();

        }
    }
}
