/*
 * Registers the services for two parallel families, the KK types and the KSQL types, plus a shared
 * conversion manager, all through the base class's per-dependency helper. Each family maps four
 * IConverter interfaces to converter classes, four creator interfaces to creator classes and one
 * IProceedingsAndDocsEngine closed over that family's input type. Only one instance exists,
 * reached through Instance. ConfigureDefaultDependencies is a protected override, so code outside
 * the class reaches it only through the base class.
 */
using Ixnoria.Common.IoC.EntryPoint;
using Ixnoria.TheOverlord.Common.Convertion;
using Ixnoria.TheOverlord.DAL.KK.KKModels;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KancelariaKomornika;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Convertion.KomornikSQL;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KancelariaKomornika;
using Ixnoria.TheOverlord.ProceedingsAndDocs.EntryPoint.Data.KomornikSQL;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.Data;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KancelariaKomornika.Interfaces;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL;
using Ixnoria.TheOverlord.ProceedingsAndDocs.Processing.KomornikSQL.Interfaces;

namespace Ixnoria.TheOverlord.ProceedingsAndDocs.Configuration {
    /// <summary>
    /// Manager of dependency injection (IoC) container is an only place where dependency injection framework library has reference.
    /// </summary>
    internal class DependencyManager : DependencyManagerBase {
        /// <summary>
        /// The private constructor makes Instance the only DependencyManager, so no second set of
        /// registrations can be built elsewhere.
        /// </summary>
        private DependencyManager() {
        }

        /// <summary>
        /// Singleton instance of DI Manager
        /// </summary>
        public static DependencyManager Instance { get; } = new DependencyManager();

        protected override void ConfigureDefaultDependencies() {
            // A factory lambda is used instead of an interface-to-type pair because
            // ConvertionManager is handed this manager itself, tying every resolved
            // IConvertionManager to the singleton.
            AddInstancePerDependency<IConvertionManager>(() => new ConvertionManager(this));



            // INTERFACE + implementation
            AddInstancePerDependency<IConverter<Czynnosci, KKCzynnosc>, KKCzynnoscConverter>();
            AddInstancePerDependency<IConverter<DokumentySkanowane, KKDokumentSkanowany>, KKDokumentySkanowaneConverter>();
            AddInstancePerDependency<IConverter<KopertyZwrotki, KKKopertaZwrotka>, KKKopertaZwrotkaConverter>();
            AddInstancePerDependency<IConverter<Pisma, KKPismo>, KKPismoConverter>();

            AddInstancePerDependency<IKKSkanyCreator, KKSkanyCreator>();
            AddInstancePerDependency<IKKCzynnosciCreator, KKCzynnosciCreator>();
            // The engine interface is generic over its input, so KKInput here and KSQLInput below
            // resolve to different engines; both mappings are needed.
            AddInstancePerDependency<IProceedingsAndDocsEngine<KKInput>, KKProceedingsAndDocsEngine>();
            AddInstancePerDependency<IKKKopertaZwrotkaCreator, KKKopertaZwrotkaCreator>();
            AddInstancePerDependency<IKKPismaCreator, KKPismaCreator>();

            // INTERFACE + implementation

            AddInstancePerDependency<IConverter<Czynnosc, KSQLCzynnosc>, KSQLCzynnoscConverter>();

            AddInstancePerDependency<IConverter<SkanowaneDokumenty, KSQLSkanowanyDokument>, KSQLSkanowaneDokumentyConverter>();

            AddInstancePerDependency<IConverter<Pismo, KSQLPismo>, KSQLPismoConverter>();

            AddInstancePerDependency<IConverter<Zwrotka, KSQLKopertaZwrotka>, KSQLKopertaZwrotkaConverter>();

            // The KSQL block mirrors the KK block one for one: four converters, four creators and
            // one engine, so a new KK service usually needs a KSQL counterpart.
            AddInstancePerDependency<IKSQLCzynnosciCreator, KSQLCzynnosciCreator>();

            AddInstancePerDependency<IKSQLSkanyCreator, KSQLSkanyCreator>();

            AddInstancePerDependency<IProceedingsAndDocsEngine<KSQLInput>, KSQLProceedingsAndDocsEngine>();

            AddInstancePerDependency<IKSQLKopertaZwrotkaCreator, KSQLKopertaZwrotkaCreator>();

            AddInstancePerDependency<IKSQLPismaCreator, KSQLPismaCreator>();

   

        }


    }
}
