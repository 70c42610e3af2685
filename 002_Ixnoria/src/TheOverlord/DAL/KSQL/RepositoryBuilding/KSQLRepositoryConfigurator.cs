/*
 * Builds and populates a KSQLRepository by overriding three hooks of RepositoryConfiguratorBase:
 * one creates the repository, one registers a table manager per model type, and one registers
 * binders that link related models. Every manager receives a context factory, an include checker
 * for its own model and a flag saying whether contexts come from the factory. With the
 * three-argument constructor, each factory hands back the single context that was passed in, so
 * all managers on one database share it. With the parameterless constructor, every factory call
 * makes a new context through ContextFactory. Binders are built without arguments, so which
 * contexts they use does not depend on this choice.
 */
using System;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModels.Context;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsKp;
using Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.BindingsManagers;
using Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding.SingleTableManagers;

namespace Ixnoria.TheOverlord.DAL.KSQL.RepositoryBuilding
{
    /// <summary>
    /// Chooses between caller-supplied and freshly created database contexts, then fills the
    /// repository with its managers and binders. The generic arguments tie the base class's
    /// CreateRepo and ConfigureManagers signatures to KSQLRepository and KSQLRepositoryConfig.
    /// </summary>
    internal class KSQLRepositoryConfigurator : RepositoryConfiguratorBase<KSQLRepository, KSQLRepositoryConfig>
    {
        /// <summary>
        /// Holds the caller's main context when the three-argument constructor is used. After the
        /// parameterless constructor it stays null, but then the flag below is false and
        /// ConfigureManagers never builds a factory that reads it.
        /// </summary>
        private readonly KSQLContext _contextMain = null!;
        /// <summary>
        /// Set together with the other two contexts. Like them, it is only read when
        /// _useExternalContexts is true.
        /// </summary>
        private readonly KSQLContextKp _contextKp = null!;
        /// <summary>
        /// Context for the scanned-document models. In ConfigureManagers its factory is passed only
        /// to the SkanowaneDokumenty and OpisSkanDok managers.
        /// </summary>
        private readonly KSQLContextSkandok _contextSkandok = null!;
        /// <summary>
        /// Records which constructor ran, so it is fixed for the configurator's lifetime. True
        /// means every manager reuses the stored contexts; false means every manager gets contexts
        /// made on demand by ContextFactory.
        /// </summary>
        private readonly bool _useExternalContexts = false;
        
        /// <summary>
        /// Makes every manager built later use these exact context instances. The caller keeps
        /// ownership of them: managers get the same objects back on every factory call instead of
        /// new ones.
        /// </summary>
        public KSQLRepositoryConfigurator(KSQLContext contextMain, KSQLContextKp contextKp, KSQLContextSkandok contextSkandok)
        {
            _contextMain = contextMain;
            _contextKp = contextKp;
            _contextSkandok = contextSkandok;
            _useExternalContexts = true;
        }

        /// <summary>
        /// Leaves all three context fields null and the flag false. ConfigureManagers then builds
        /// factories that create a fresh context on each call.
        /// </summary>
        public KSQLRepositoryConfigurator()
        {}

        /// <summary>
        /// Hands the config and the diagnostics flag straight to the KSQLRepository constructor.
        /// Managers and binders are added afterwards by the other two overrides, so the repository
        /// returned here starts with none of them.
        /// </summary>
        protected override KSQLRepository CreateRepo(KSQLRepositoryConfig config, bool isDiagnosticsModeEnabled)
        {
            return new KSQLRepository(config, isDiagnosticsModeEnabled);
        }

        /// <summary>
        /// Registers one manager per model type, and each gets a KSQLDefaultIncludeChecker for that
        /// same type. The sprawyToBuildIds array reaches only the SprawaManager. The other managers
        /// get no case filter from this method.
        /// </summary>
        protected override void ConfigureManagers(KSQLRepository repo, int[] sprawyToBuildIds)
        {
            // Tells each manager whether its contexts come from the factory. When they do, each
            // call yields a new context. When they don't, every call returns the one shared
            // instance supplied by the caller.
            var useContextFactory = !_useExternalContexts;
            // The explicit Func<T> on one branch gives the conditional operator a type, because
            // var offers no target type for two bare lambdas. In external mode the lambda reads
            // the readonly field, so it always returns the instance from the constructor. In
            // factory mode, each invocation calls ContextFactory.CreateContext again and returns a
            // new context.
            var contextFactoryMain = _useExternalContexts ? () => _contextMain : new Func<KSQLContext>(() => ContextFactory.CreateContext<KSQLContext>(true));
            var contextFactoryKp = _useExternalContexts ? () => _contextKp : new Func<KSQLContextKp>(() => ContextFactory.CreateContext<KSQLContextKp>(true));
            var contextFactorySkandok = _useExternalContexts ? () => _contextSkandok : new Func<KSQLContextSkandok>(() => ContextFactory.CreateContext<KSQLContextSkandok>(true));
            
            // All managers from here down to PismoZajecie read from the main KSQLContext. Each
            // include checker is typed to the same KSQLModels entity that its manager handles.
            repo.AddManager(new AdresatPismaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.AdresatPisma>(), useContextFactory));
            repo.AddManager(new AdresDluznikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.AdresDluznika>(), useContextFactory));
            repo.AddManager(new AdresDoKorespondencjiManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.AdresDoKorespondencji>(), useContextFactory));
            repo.AddManager(new BankManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Bank>(), useContextFactory));
            repo.AddManager(new CzynnoscManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Czynnosc>(), useContextFactory));
            repo.AddManager(new DluznikManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Dluznik>(), useContextFactory));
            repo.AddManager(new EsadAdnotacjeManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.EsadAdnotacje>(), useContextFactory));
            repo.AddManager(new KancelariaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Kancelaria>(), useContextFactory));
            repo.AddManager(new KolejnoscSplatManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KolejnoscSplat>(), useContextFactory));
            repo.AddManager(new KontaKancelariiManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KontaKancelarii>(), useContextFactory));
            repo.AddManager(new KontoBankoweManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KontoBankowe>(), useContextFactory));
            repo.AddManager(new KontoDluznikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KontoDluznika>(), useContextFactory));
            repo.AddManager(new KontoUczestnikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KontoUczestnika>(), useContextFactory));
            repo.AddManager(new KosztWKspManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KosztWKsp>(), useContextFactory));
            repo.AddManager(new KosztWSprawieManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KosztWSprawie>(), useContextFactory));
            repo.AddManager(new KspManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Ksp>(), useContextFactory));
            repo.AddManager(new KspWplacajacyManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KspWplacajacy>(), useContextFactory));
            repo.AddManager(new KwotaKspManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.KwotaKsp>(), useContextFactory));
            repo.AddManager(new KwotaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Kwota>(), useContextFactory));
            repo.AddManager(new NaleznoscKspManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.NaleznoscKsp>(), useContextFactory));
            repo.AddManager(new NieruchomoscDluznikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.NieruchomoscDluznika>(), useContextFactory));
            repo.AddManager(new NieruchomoscManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Nieruchomosc>(), useContextFactory));
            repo.AddManager(new NieruchomoscUczestnikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.NieruchomoscUczestnika>(), useContextFactory));
            repo.AddManager(new OdsetkiAlimManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.OdsetkiAlim>(), useContextFactory));
            repo.AddManager(new OdsetkiManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Odsetki>(), useContextFactory));
            repo.AddManager(new PelnomocnictwoDlManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.PelnomocnictwoDl>(), useContextFactory));
            repo.AddManager(new PelnomocnictwoManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Pelnomocnictwo>(), useContextFactory));
            repo.AddManager(new PelnomocnikDlManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.PelnomocnikDl>(), useContextFactory));
            repo.AddManager(new PelnomocnikManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Pelnomocnik>(), useContextFactory));
            repo.AddManager(new PismoManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Pismo>(), useContextFactory));
            repo.AddManager(new PismoTrescManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.PismoTresc>(), useContextFactory));
            repo.AddManager(new PracownikManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Pracownik>(), useContextFactory));
            repo.AddManager(new RataKspManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.RataKsp>(), useContextFactory));
            repo.AddManager(new RataManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Rata>(), useContextFactory));
            repo.AddManager(new RataSprawaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.RataSprawa>(), useContextFactory));
            repo.AddManager(new RodzajEgzekucjiManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.RodzajEgzekucji>(), useContextFactory));
            repo.AddManager(new SposobEgzekucjiManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.SposobEgzekucji>(), useContextFactory));
            // SprawaManager is the only manager that receives sprawyToBuildIds. Whatever narrowing
            // of cases that array drives happens inside that manager, not here.
            repo.AddManager(new SprawaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Sprawa>(), useContextFactory, sprawyToBuildIds));
            repo.AddManager(new StanKwotyManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.StanKwoty>(), useContextFactory));
            repo.AddManager(new StanRatyManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.StanRaty>(), useContextFactory));
            repo.AddManager(new StanSprawyManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.StanSprawy>(), useContextFactory));
            repo.AddManager(new TabelaOdsetkowaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.TabelaOdsetkowa>(), useContextFactory));
            repo.AddManager(new TypyOdsetekManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.TypyOdsetek>(), useContextFactory));
            repo.AddManager(new TytulManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Tytul>(), useContextFactory));
            repo.AddManager(new UczestnikManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Uczestnik>(), useContextFactory));
            repo.AddManager(new UwzgTytulManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.UwzgTytul>(), useContextFactory));
            repo.AddManager(new WierzycielManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Wierzyciel>(), useContextFactory));
            repo.AddManager(new WierzytelnoscManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Wierzytelnosc>(), useContextFactory));
            repo.AddManager(new WierzytelnoscDluznikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.WierzytelnoscDluznika>(), useContextFactory));
            repo.AddManager(new WierzytelnoscUczestnikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.WierzytelnoscUczestnika>(), useContextFactory));
            repo.AddManager(new WynagrodzenieManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Wynagrodzenie>(), useContextFactory));
            repo.AddManager(new WynagrodzenieDluznikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.WynagrodzenieDluznika>(), useContextFactory));
            repo.AddManager(new ZlecenieKspManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.ZlecenieKsp>(), useContextFactory));
            repo.AddManager(new ZwolnienieManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Zwolnienie>(), useContextFactory));
            repo.AddManager(new ZwolnienieDluznikaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.ZwolnienieDluznika>(), useContextFactory));
            repo.AddManager(new ZwolnienieWierzycielaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.ZwolnienieWierzyciela>(), useContextFactory));
            repo.AddManager(new ZwrotkaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Zwrotka>(), useContextFactory));
            // Koszt and PismoZajecie also use the main context. They are registered after the
            // Zwrotka manager rather than in the alphabetical run above.
            repo.AddManager(new KosztManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.Koszt>(), useContextFactory));
            repo.AddManager(new PismoZajecieManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.PismoZajecie>(), useContextFactory));
            // These two managers take their models from the KSQLModelsSkandok namespace, so they
            // receive the Skandok context factory instead of the main one. In external mode they
            // share the single Skandok context passed to the constructor.
            repo.AddManager(new SkanowaneDokumentyManager(contextFactorySkandok, new KSQLDefaultIncludeChecker<KSQLModelsSkandok.SkanowaneDokumenty>(), useContextFactory));
            repo.AddManager(new OpisSkanDokManager(contextFactorySkandok, new KSQLDefaultIncludeChecker<KSQLModelsSkandok.OpisSkanDok>(), useContextFactory));
            // The template manager goes back to the main context factory, even though it is
            // registered after the two Skandok managers.
            repo.AddManager(new SzablonPismaManager(contextFactoryMain, new KSQLDefaultIncludeChecker<KSQLModels.SzablonPisma>(), useContextFactory));
        }

        /// <summary>
        /// Registers binders that each link two models, with the source and target named in the
        /// binder's type name. None of them takes a context or a model filter here. Anything they
        /// need must come from the repository they are added to.
        /// </summary>
        protected override void ConfigureBinders(KSQLRepository repo)
        {
            // A single model can be the source of several binders, one per related model.
            // AdresatPisma is linked here to Pismo, Pracownik and Uczestnik, and later to Koszt as
            // well.
            repo.AddBinder(new AdresatPismaToPismoBinder());
            repo.AddBinder(new AdresatPismaToPracownikBinder());
            repo.AddBinder(new AdresatPismaToUczestnikBinder());
            repo.AddBinder(new AdresDluznikaToAdresDoKorespondencjiBinder());
            repo.AddBinder(new AdresDluznikaToDluznikBinder());
            repo.AddBinder(new AdresDoKorespondencjiToUczestnikBinder());
            repo.AddBinder(new BankToUczestnikBinder());
            repo.AddBinder(new CzynnoscToPracownikBinder());
            repo.AddBinder(new CzynnoscToSprawaBinder());
            repo.AddBinder(new DluznikToSprawaBinder());
            repo.AddBinder(new DluznikToUczestnikBinder());
            repo.AddBinder(new EsadAdnotacjeToSprawaBinder());
            repo.AddBinder(new KancelariaToAdresDoKorespondencjiBinder());
            repo.AddBinder(new KancelariaToUczestnikBinder());
            // Registered as it stands, with a KnPismo source even though no manager with that name
            // is added in ConfigureManagers.
            repo.AddBinder(new KnPismoToPracownikBinder());
            repo.AddBinder(new KolejnoscSplatToSprawaBinder());
            repo.AddBinder(new KontoBankoweToAdresDoKorespondencjiBinder());
            repo.AddBinder(new KontoBankoweToBankBinder());
            repo.AddBinder(new KosztWKspToKspBinder());
            repo.AddBinder(new KosztWSprawieToDluznikBinder());
            repo.AddBinder(new KosztWSprawieToSprawaBinder());
            repo.AddBinder(new KspToCzynnoscBinder());
            repo.AddBinder(new KspToSprawaBinder());
            repo.AddBinder(new KspWplacajacyToKspBinder());
            repo.AddBinder(new KspWplacajacyToUczestnikBinder());
            repo.AddBinder(new KwotaKspToKwotaBinder());
            repo.AddBinder(new KwotaToSprawaBinder());
            repo.AddBinder(new KwotaToTytulBinder());
            repo.AddBinder(new NaleznoscKspToKspBinder());
            repo.AddBinder(new NieruchomoscDluznikaToDluznikBinder());
            repo.AddBinder(new NieruchomoscDluznikaToNieruchomoscBinder());
            repo.AddBinder(new NieruchomoscUczestnikaToNieruchomoscBinder());
            repo.AddBinder(new NieruchomoscUczestnikaToUczestnikBinder());
            repo.AddBinder(new OdsetkiAlimToRataSprawaBinder());
            repo.AddBinder(new OdsetkiToKwotaBinder());
            repo.AddBinder(new PelnomocnictwoDlToKontoBankoweBinder());
            repo.AddBinder(new PelnomocnictwoDlToPelnomocnikDlBinder());
            repo.AddBinder(new PelnomocnictwoToKontoBankoweBinder());
            repo.AddBinder(new PelnomocnictwoToPelnomocnikBinder());
            repo.AddBinder(new PelnomocnikDlToAdresDoKorespondencjiBinder());
            repo.AddBinder(new PelnomocnikDlToDluznikBinder());
            repo.AddBinder(new PelnomocnikDlToKontoBankoweBinder());
            repo.AddBinder(new PelnomocnikDlToUczestnikBinder());
            repo.AddBinder(new PelnomocnikToAdresDoKorespondencjiBinder());
            repo.AddBinder(new PelnomocnikToKontoBankoweBinder());
            // Registered alongside PelnomocnikToKontoBankoweBinder for the same pair of models, so
            // both links between Pelnomocnik and KontoBankowe are added to the repository.
            repo.AddBinder(new PelnomocnikToKontoBankoweBinder2());
            repo.AddBinder(new PelnomocnikToUczestnikBinder());
            repo.AddBinder(new PelnomocnikToWierzycielBinder());
            repo.AddBinder(new PismoToCzynnoscBinder());
            repo.AddBinder(new PismoToPracownikBinder());
            repo.AddBinder(new PismoTrescToPismoBinder());
            repo.AddBinder(new RataKspToKspBinder());
            repo.AddBinder(new RataKspToRataBinder());
            repo.AddBinder(new RataKspToStanRatyBinder());
            repo.AddBinder(new RataSprawaToSprawaBinder());
            repo.AddBinder(new RataToRataSprawaBinder());
            repo.AddBinder(new RataToTytulBinder());
            repo.AddBinder(new RodzajEgzekucjiToSprawaBinder());
            repo.AddBinder(new SposobEgzekucjiToSprawaBinder());
            repo.AddBinder(new StanKwotyToKwotaBinder());
            repo.AddBinder(new StanRatyToRataSprawaBinder());
            repo.AddBinder(new StanSprawyToSprawaBinder());
            repo.AddBinder(new UwzgTytulToSprawaBinder());
            repo.AddBinder(new UwzgTytulToTytulBinder());
            repo.AddBinder(new WierzycielToAdresDoKorespondencjiBinder());
            repo.AddBinder(new WierzycielToKontoBankoweBinder());
            // Like the Pelnomocnik pair above, Wierzyciel gets two separate binders to
            // KontoBankowe, and both are registered.
            repo.AddBinder(new WierzycielToKontoBankoweBinder2());
            repo.AddBinder(new WierzycielToSprawaBinder());
            repo.AddBinder(new WierzycielToUczestnikBinder());
            repo.AddBinder(new ZlecenieKspToKspBinder());
            repo.AddBinder(new ZwrotkaToAdresatPismaBinder());
            // The Sprawa binders from here on point from the case to lookup and office models: the
            // interest table, the interest types, the office and the banks.
            repo.AddBinder(new SprawaToTabelaOdsetkowaBinder());
            repo.AddBinder(new SprawaToTypyOdsetekBinder());
            repo.AddBinder(new SprawaToKancelariaBinder());
            repo.AddBinder(new SprawaToBankiBinder());
            // KontoUczestnika and KontoDluznika each get a binder to KontoBankowe and one back to
            // their owner, Uczestnik or Dluznik respectively.
            repo.AddBinder(new KontoUczestnikaToKontoBankoweBinder());
            repo.AddBinder(new KontoDluznikaToKontoBankoweBinder());
            repo.AddBinder(new KontoUczestnikaToUczestnikBinder());
            repo.AddBinder(new KontoDluznikaToDluznikBinder());
            // Sprawa gets two more binders to Kancelaria, besides SprawaToKancelariaBinder above.
            // The type names separate the office the case was transferred to from the office it
            // was transferred from.
            repo.AddBinder(new SprawaToKancelariaDoKtorejPrzekazanoSpraweBinder());
            repo.AddBinder(new SprawaToKancelariaOdKtorejPrzekazanoSpraweBinder());
            // Each Zwolnienie join model is bound both to its owner, Dluznik or Wierzyciel, and to
            // Zwolnienie itself. WynagrodzenieDluznika below follows the same two-sided pattern.
            repo.AddBinder(new ZwolnienieDluznikaToDluznikBinder());
            repo.AddBinder(new ZwolnienieDluznikaToZwolnienieBinder());
            repo.AddBinder(new ZwolnienieWierzycielaToWierzycielBinder());
            repo.AddBinder(new ZwolnienieWierzycielaToZwolnienieBinder());
            repo.AddBinder(new WynagrodzenieDluznikaToDluznikBinder());
            repo.AddBinder(new WynagrodzenieDluznikaToWynagrodzenieBinder());
            // Wynagrodzenie is bound to Uczestnik twice, through a Pobierajacy binder here and a
            // Wplacajacy binder further down, so each role gets its own link.
            repo.AddBinder(new WynagrodzenieToUczestnikPobierajacyBinder());
            repo.AddBinder(new WierzytelnoscDluznikaToDluznikBinder());
            repo.AddBinder(new WierzytelnoscUczestnikaToUczestnikBinder());
            repo.AddBinder(new WierzytelnoscDluznikaToWierzytelnoscBinder());
            // Registered in addition to WierzytelnoscUczestnikaToUczestnikBinder two lines above;
            // both binders are added to the repository.
            repo.AddBinder(new WierztelnoscUczestnikaToUczestnikBinder());
            repo.AddBinder(new WynagrodzenieToUczestnikWplacajacyBinder());
            repo.AddBinder(new WierzytelnoscToUczestnikTrzeciodluznikBinder());
            // These binders connect Skandok models to other models, with OpisSkanDok as the only
            // Skandok target. Each binder is registered the same way whichever context factory the
            // managers at either end received.
            repo.AddBinder(new SkanowaneDokumentyToOpisSkanDokBinder());
            repo.AddBinder(new SkanowaneDokumentyToCzynnoscBinder());
            repo.AddBinder(new SkanowaneDokumentyToTytulBinder());
            repo.AddBinder(new SkanowaneDokumentyToAdresatPismaBinder());
            repo.AddBinder(new SkanowaneDokumentyToDziennikKMOBinder());
            // KontaKancelarii is bound both to its office and to the bank account, which mirrors
            // the two-sided Konto binders above.
            repo.AddBinder(new KontaKancelariiToKancelariaBinder());
            repo.AddBinder(new KontaKancelariiToKontoBankoweBinder());
            repo.AddBinder(new PismoZajecieToKontoBankoweBinder());
            repo.AddBinder(new CzynnoscToKosztBinder());
            repo.AddBinder(new AdresatPismaToKosztBinder());
            // The last binder registered. It links the SzablonPisma manager, added last in
            // ConfigureManagers, to Pismo.
            repo.AddBinder(new SzablonPismaToPismoBinder());
        }
    }
}
