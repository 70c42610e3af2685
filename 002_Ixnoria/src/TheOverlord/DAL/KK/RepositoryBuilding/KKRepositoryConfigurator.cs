/*
 * Builds a KKRepository by registering one manager per table and a set of binders on it. Each
 * configurator instance picks, once in its constructor, whether managers get fresh contexts from
 * ContextFactory or reuse the contexts passed in. That choice is kept in the readonly fields,
 * which ConfigureManagers turns into context-getter delegates. CreateRepo, ConfigureManagers and
 * ConfigureBinders are overrides of RepositoryConfiguratorBase hooks, and the repository they act
 * on comes from CreateRepo.
 */
#region

using System;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.RepositoryBuilding;
using Ixnoria.TheOverlord.DAL.KK.KKModels.Context;
using Ixnoria.TheOverlord.DAL.KK.KKModelsHIST;
using Ixnoria.TheOverlord.DAL.KK.KKModelsP;
using Ixnoria.TheOverlord.DAL.KK.KKModelsPRZ;
using Ixnoria.TheOverlord.DAL.KK.KKModelsS;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.BindingsManagers;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.IncludeCheckers;
using Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding.SingleTableManagers;

#endregion

#nullable enable
namespace Ixnoria.TheOverlord.DAL.KK.RepositoryBuilding;

/// <summary>
///     A class that configures <see cref="KKRepository" />
/// </summary>
internal class KKRepositoryConfigurator : RepositoryConfiguratorBase<KKRepository, KKRepositoryConfig>
{
    /// <summary>
    /// Main KKContext, handed out by the default getter built in ConfigureManagers; it is null
    /// after the parameterless constructor and is read only when _useExternalContexts is true.
    /// </summary>
    private readonly KKContext? _contextMain;
    /// <summary>
    /// History context; in this class only HistoriaZmianDanychOsobowychManager reaches it, through
    /// the history getter.
    /// </summary>
    private readonly KKContextHIST? _contextHIST;
    /// <summary>
    /// Portal context; in this class only PortaManager reaches it, through the portal getter.
    /// </summary>
    private readonly KKContextPRZ? _contextPRZ;
    /// <summary>
    /// True only after the three-argument constructor, even when all three arguments are null;
    /// ConfigureManagers negates it into useContextFactory.
    /// </summary>
    private readonly bool _useExternalContexts;

    /// <summary>
    ///     An instance of KKRepositoryConfigurator using external contexts
    /// </summary>
    public KKRepositoryConfigurator(KKContext? contextMain,
        KKContextHIST? contextHIST,
        KKContextPRZ? contextPRZ)
    {
        _contextMain = null;
        _contextHIST = null;
        _contextPRZ = null;
        _useExternalContexts = false;
        // The arguments are stored as given with no null check, so a null context here makes the
        // matching getter in ConfigureManagers return null instead of creating one.
        _contextMain = contextMain;
        _contextHIST = contextHIST;
        _contextPRZ = contextPRZ;
        // Setting the flag without checking the arguments means this constructor turns off
        // ContextFactory for the main, history and portal managers, whatever was passed.
        _useExternalContexts = true;
    }

    /// <summary>
    ///     Default constructor
    /// </summary>
    public KKRepositoryConfigurator()
    {
        // With every field null and the flag false, ConfigureManagers gives each manager a getter
        // that asks ContextFactory for a new context.
        _contextMain = null;
        _contextHIST = null;
        _contextPRZ = null;
        _useExternalContexts = false;
    }

    /// <summary>
    /// Only constructs the repository from the config and the diagnostics flag; managers and
    /// binders are added to it by the other two overrides.
    /// </summary>
    protected override KKRepository CreateRepo(KKRepositoryConfig config, bool isDiagnosticsModeEnabled)
    {
        KKRepository repo = new(config, isDiagnosticsModeEnabled);
        return repo;
    }

    /// <summary>
    /// Registers one manager per table; sprawyToBuildIds is passed only to SprawyManager, and every
    /// other manager gets just a getter, an include checker and, for most, the factory flag.
    /// </summary>
    protected override void ConfigureManagers(KKRepository repo, int[] sprawyToBuildIds)
    {
        // The same flag is passed to each getter-based manager, so each one knows whether the
        // contexts it gets come from the factory or are the shared external ones.
        bool useContextFactory = !_useExternalContexts;
        // Managers get delegates, not contexts. In factory mode each call of the delegate creates
        // a new KKContext with the argument true; in external mode each call returns the one
        // stored _contextMain. For example, after the parameterless constructor every manager
        // below that takes getDefaultContext gets its own contexts, while after the three-argument
        // constructor they all share one instance.
        Func<KKContext?> getDefaultContext = useContextFactory
            ? () => ContextFactory.CreateContext<KKContext>(true)
            : () => _contextMain;
        // Same pattern for the history context, used by one manager only.
        Func<KKContextHIST?> getDefaultHistoryContext = useContextFactory
            ? () => ContextFactory.CreateContext<KKContextHIST>(true)
            : () => _contextHIST;
        // Declared as a nullable delegate, but both branches assign a lambda, so the delegate
        // itself is not null; only the context it returns may be.
        Func<KKContextPRZ?>? getDefaultPortalContext = useContextFactory
            ? () => ContextFactory.CreateContext<KKContextPRZ>(true)
            : () => _contextPRZ;
        // Sprawy is the only manager told which ids to build, via the array received by this
        // method.
        repo.AddManager(new SprawyManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Sprawy>(),
            sprawyToBuildIds, useContextFactory));
        repo.AddManager(new AdresyManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Adresy>(),
            useContextFactory));
        repo.AddManager(new BankiManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Banki>(),
            useContextFactory));
        repo.AddManager(new CzynnosciManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Czynnosci>(),
            useContextFactory));
        repo.AddManager(new DecyzjeUwwManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.DecyzjeUww>(),
            useContextFactory));
        repo.AddManager(new DecyzjeZusManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.DecyzjeZus>(),
            useContextFactory));
        // Dluznicy uses its own DluznicyChecker instead of the generic KKDefaultIncludeChecker
        // that most tables get.
        repo.AddManager(new DluznicyManager(getDefaultContext, new DluznicyChecker(), useContextFactory));
        repo.AddManager(new DodatkoweDaneOsobManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.DodatkoweDaneOsob>(), useContextFactory));
        repo.AddManager(new DokumentySkanowaneManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.DokumentySkanowane>(), useContextFactory));
        repo.AddManager(new EzajeciaManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Ezajecia>(),
            useContextFactory));
        repo.AddManager(new KolejnoscRoszczenManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.KolejnoscRoszczen>(), useContextFactory));
        repo.AddManager(new KolejnoscsprawaManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.Kolejnoscsprawa>(), useContextFactory));
        repo.AddManager(new KomornikManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Komornik>(),
            useContextFactory));
        repo.AddManager(new KontaManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Konta>(),
            useContextFactory));
        repo.AddManager(new KopertyZwrotkiCzynnosciManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.KopertyZwrotkiCzynnosci>(), useContextFactory));
        repo.AddManager(new KopertyZwrotkiManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.KopertyZwrotki>(), useContextFactory));
        repo.AddManager(new KosztySadoweManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.KosztySadowe>(), useContextFactory));
        // KsiegaPieniezna also has a dedicated checker type.
        repo.AddManager(new KsiegaPienieznaManager(getDefaultContext, new KsiegaPienieznaChecker(), useContextFactory));
        repo.AddManager(new NaliczoneKosztyEgzekucjiManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.NaliczoneKosztyEgzekucji>(), useContextFactory));
        repo.AddManager(new NieruchomosciManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.Nieruchomosci>(), useContextFactory));
        repo.AddManager(new NieruchomosciWSprawieManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.NieruchomosciWSprawie>(), useContextFactory));
        repo.AddManager(new NumerRachunkuManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.NumerRachunku>(), useContextFactory));
        repo.AddManager(new OperatorzyPocztowiUslugiManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.OperatorzyPocztowiUslugi>(), useContextFactory));
        repo.AddManager(new OpisRoszczeniaManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.OpisRoszczenia>(), useContextFactory));
        repo.AddManager(new OprocentowaniaIndywidualneManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.OprocentowaniaIndywidualne>(), useContextFactory));
        repo.AddManager(new OprocentowaniaStaleManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.OprocentowaniaStale>(), useContextFactory));
        repo.AddManager(new OsobyManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Osoby>(),
            useContextFactory));
        repo.AddManager(new PobraneKosztyEgzekucjiManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.PobraneKosztyEgzekucji>(), useContextFactory));
        repo.AddManager(new PoprzedniKomornikManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.PoprzedniKomornik>(), useContextFactory));
        repo.AddManager(new RoszczeniaManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.Roszczenia>(), useContextFactory));
        repo.AddManager(new SadyManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Sady>(),
            useContextFactory));
        repo.AddManager(new SplatySadManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.SplatySad>(),
            useContextFactory));
        repo.AddManager(new SplatyUwwManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.SplatyUww>(),
            useContextFactory));
        repo.AddManager(new SplatyZusManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.SplatyZus>(),
            useContextFactory));
        repo.AddManager(new SprawyStatusManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.SprawyStatus>(), useContextFactory));
        repo.AddManager(new TrzeciodluznicyManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.Trzeciodluznicy>(), useContextFactory));
        repo.AddManager(new TytulyWykonawczeManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.TytulyWykonawcze>(), useContextFactory));
        // Wierzyciele gets a dedicated WierzycieleChecker, a different instance from the one
        // created for Pelnomocnicy below.
        repo.AddManager(new WierzycieleManager(getDefaultContext, new WierzycieleChecker(), useContextFactory));
        repo.AddManager(new WyplatyWierzycielowiManager(getDefaultContext,
            new KKDefaultIncludeChecker<KKModels.WyplatyWierzycielowi>(), useContextFactory));
        repo.AddManager(new ZaleglosciManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Zaleglosci>(),
            useContextFactory));
        // The Pelnomocnicy checker is built from new DluznicyChecker and WierzycieleChecker
        // instances, separate from those held by the Dluznicy and Wierzyciele managers.
        repo.AddManager(new PelnomocnicyManager(getDefaultContext,
            new PelnomocnicyChecker(new DluznicyChecker(), new WierzycieleChecker()), useContextFactory));
        // The only registration that uses the history-context getter.
        repo.AddManager(new HistoriaZmianDanychOsobowychManager(getDefaultHistoryContext,
            new HistoriaZmianDanychOsobowychChecker(), useContextFactory));
        // The only registration that uses the portal-context getter.
        repo.AddManager(new PortaManager(getDefaultPortalContext, new PortaChecker(), useContextFactory));
        // Pisma and Skany ignore the external-context switch. Each gets
        // ContextFactory.GetAllDbInfos as a method group and a lambda that builds a context for a
        // given dbInfo, so even after the three-argument constructor these two managers create
        // their contexts through ContextFactory, one per dbInfo.
        repo.AddManager(new PismaManager(ContextFactory.GetAllDbInfos,
            dbInfo => ContextFactory.CreateContext<KKContextP>(dbInfo, true), new KKDefaultIncludeChecker<Pisma>()));
        repo.AddManager(new SkanyManager(ContextFactory.GetAllDbInfos,
            dbInfo => ContextFactory.CreateContext<KKContextS>(dbInfo, true), new KKDefaultIncludeChecker<Skany>()));
        // Szablony uses the default getter like the other main-context tables, even though it is
        // registered after the per-database managers.
        repo.AddManager(new SzablonyManager(getDefaultContext, new KKDefaultIncludeChecker<KKModels.Szablony>(),
            useContextFactory));
    }

    /// <summary>
    /// Each binder is created with no constructor arguments, so none holds a context or a manager
    /// reference here. This method adds one instance of each type, and an instance is created on
    /// every call.
    /// </summary>
    protected override void ConfigureBinders(KKRepository repo)
    {
        repo.AddBinder(new CzynnosciToKopertyZwrotkiCzynnosciBinder());
        repo.AddBinder(new CzynnosciToPismaBinder());
        repo.AddBinder(new DluznicyToAdresyBinder());
        repo.AddBinder(new DluznicyToNieruchomosciWSprawieBinder());
        repo.AddBinder(new DluznicyToOsobyBinder());
        repo.AddBinder(new DokumentySkanowaneToSkanyBinder());
        repo.AddBinder(new KomornikToKontaBinder());
        repo.AddBinder(new KomornikToSadyBinder());
        repo.AddBinder(new KontaToEzajeciaBinder());
        repo.AddBinder(new KontaToNumerRachunkuBinder());
        repo.AddBinder(new KopertyZwrotkiCzynnosciToKopertyZwrotkiBinder());
        repo.AddBinder(new KopertyZwrotkiToOperatorzyPocztowiUslugiBinder());
        repo.AddBinder(new KsiegaPienieznaToDluznicyBinder());
        repo.AddBinder(new KsiegaPienieznaToOsobyBinder());
        repo.AddBinder(new NieruchomosciWSprawieToNieruchomosciBinder());
        repo.AddBinder(new NumerRachunkuToAdresyBinder());
        repo.AddBinder(new OsobyToAdresStalyBinder());
        repo.AddBinder(new OsobyToAdresTymczasowyBinder());
        repo.AddBinder(new OsobyToDodatkoweDaneOsobBinder());
        repo.AddBinder(new OsobyToKontaBinder());
        repo.AddBinder(new PelnomocnicyToOsobyBinder());
        repo.AddBinder(new PoprzedniKomornikToOsobyBinder());
        // This type carries a Binding suffix rather than Binder and is added through the same
        // AddBinder call.
        repo.AddBinder(new PortaToOsobyBinding());
        repo.AddBinder(new RoszczeniaToOprocentowaniaIndywidualneBinder());
        repo.AddBinder(new SprawyToBankiBinder());
        repo.AddBinder(new SprawyToCzynnosciBinder());
        repo.AddBinder(new SprawyToDecyzjeUwwBinder());
        repo.AddBinder(new SprawyToDecyzjeZusBinder());
        repo.AddBinder(new SprawyToDluznicyBinder());
        repo.AddBinder(new SprawyToDokumentySkanowaneBinder());
        repo.AddBinder(new SprawyToHistoriaZmianDanychOsobowychBinder());
        repo.AddBinder(new SprawyToKolejnoscRoszczenBinder());
        repo.AddBinder(new SprawyToKolejnoscSprawaBinder());
        repo.AddBinder(new SprawyToKomornikBinder());
        repo.AddBinder(new SprawyToKosztySadoweBinder());
        repo.AddBinder(new SprawyToKsiegaPienieznaBinder());
        repo.AddBinder(new SprawyToNaliczoneKosztyEgzekucjiBinder());
        repo.AddBinder(new SprawyToOpisRoszczeniaBinder());
        repo.AddBinder(new SprawyToOprocentowaniaStaleBinder());
        repo.AddBinder(new SprawyToPelnomocnicyBinder());
        repo.AddBinder(new SprawyToPobraneKosztyEgzekucjiBinder());
        repo.AddBinder(new SprawyToPoprzedniKomornikBinder());
        // Like PortaToOsobyBinding, registered with AddBinder despite the different suffix.
        repo.AddBinder(new SprawyToPortaBinding());
        repo.AddBinder(new SprawyToRoszczeniaBinder());
        repo.AddBinder(new SprawyToSadyBinder());
        repo.AddBinder(new SprawyToSplatySadBinder());
        repo.AddBinder(new SprawyToSplatyUWWBinder());
        repo.AddBinder(new SprawyToSplatyZusBinder());
        repo.AddBinder(new SprawyToSprawyStatusBinder());
        repo.AddBinder(new SprawyToTrzeciodluznicyBinder());
        repo.AddBinder(new SprawyToTytulyWykonawczeBinder());
        repo.AddBinder(new SprawyToWierzycieleBinder());
        repo.AddBinder(new SprawyToWyplatyWierzycielowiBinder());
        repo.AddBinder(new SprawyToZaleglosciBinder());
        repo.AddBinder(new TrzeciodluznicyToOsobyBinder());
        repo.AddBinder(new WierzycieleToOsobyBinder());
        // The last three registrations come after the otherwise alphabetical sequence and are
        // added the same way as the rest.
        repo.AddBinder(new SprawyToOprocentowaniaIndywidualneBinder());
        repo.AddBinder(new SprawyToSzablonyBinder());
        // Konta appears on the target side of three binders here: from Komornik, Osoby and Sprawy.
        repo.AddBinder(new SprawyToKontaBinder());
    }
}
