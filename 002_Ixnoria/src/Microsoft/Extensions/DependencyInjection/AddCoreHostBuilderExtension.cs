/*
 * Registers the launcher core services in the host's dependency-injection container. Most services
 * are singletons, so every consumer shares one instance and its event subscriptions. A few are
 * transient: the shared settings handler and the API classes get a new instance on each
 * resolution. EntryPoint is built by a factory that first links the start-up handlers into their
 * flow. The registrations only describe services; nothing is built until the host resolves them,
 * so the order of the calls below does not decide when anything is created.
 */
using Ixnoria.Common.CommonData.Connection;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Core;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.ApplicationLaunch.Dependencies;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.CommonData;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.InitHandlers;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Managers.Diagnostic;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Core.NotifyRequests;
using Ixnoria.Launcher.Core.Refreshers;
using Ixnoria.Launcher.Core.Security;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.WebServers.Client.Interfaces;
using ConfigurationImporter;
using Microsoft.Extensions.Hosting;
using Scrutor;
using System.Diagnostics.CodeAnalysis;

namespace Microsoft.Extensions.DependencyInjection
{
    public static class AddCoreHostBuilderExtension
    {
        /// <summary>
        /// Returns the same host so further builder calls can be chained.
        /// </summary>
        [ExcludeFromCodeCoverage]
        public static IHostBuilder AddCore(this IHostBuilder host)
        {
            // The callback runs when the host is built, not when AddCore is called.
            host.ConfigureServices(services =>
            {
                services.AddIxnoriaCommonSharedBehaviours();

                //launcher
                //starting
                // The start-up steps are linked into their flow when EntryPoint, which starts it,
                // is built.
                services.AddSingleton<EntryPoint>(provider =>
                {
                    // EntryPoint's constructor walks OnSuccessHandler and OnFailHandler from each
                    // injected handler to subscribe to the whole flow. The links must therefore
                    // exist before construction, or only the five directly injected handlers would
                    // be observed. Because EntryPoint is a singleton, this runs once, on its first
                    // resolution.
                    provider.LinkInitHandlers();
                    // ActivatorUtilities fills EntryPoint's twelve constructor parameters from the
                    // provider, so each of them, including the handlers registered by
                    // AddInitHandlers below, must be registered somewhere in this container.
                    return ActivatorUtilities.CreateInstance<EntryPoint>(provider);
                });
                services.AddInitHandlers();
                services.AddSingleton<Initializer>();

                //threads
                services.AddSingleton<ThreadHandler>();

                //application launched
                services.AddSingleton<ApplicationUpdateMediator>();

                //refreshers
                services.AddSingleton<AccessTokenRefreshableAdapter>();
                // The refreshable adapters are registered as their concrete types, so consumers
                // must ask for these classes directly, not for an interface.
                services.AddSingleton<AutoUpdateRefreshableAdapter>();
                services.AddSingleton<ConnectionCheckerRefreshableAdapter>();
                services.AddSingleton<ProcessManagerRefreshableAdapter>();
                services.AddSingleton<TokenManagerRefreshableAdapter>();
                services.AddSingleton<MigrationCheckerRefreshableAdapter>();
                services.AddSingleton<AdvertisingRefreshableAdapter>();
                services.AddSingleton<CommonDataUpdaterRefreshableAdapter>();
                services.AddSingleton<DiagnosticUpdaterRefreshableAdapter>();

                // The factory ignores the provider and returns a newly constructed, default
                // DatabaseConfiguration.
                services.AddCommonData(provider =>
                {
                    return new DatabaseConfiguration();
                });
                services.AddSingleton<IIxnoriaConnectionStringDataProvider, CommonDataConnectionStringProvider>();

                // As a singleton, the store is the same instance EntryPoint hands to every retry
                // UnhandledHandler it creates.
                services.AddSingleton<UnhandledExceptionStore>();

                // EntryPoint subscribes to this updater's close events. Registering it as a
                // singleton makes those events come from the one instance the rest of the launcher
                // also uses.
                services.AddSingleton<ICoreUpdater, CoreUpdater>();
                services.AddSingleton<IApplicationHandler, ApplicationHandler>();
                services.AddSingleton<IApplicationUpdater, ApplicationUpdater>();
                services.AddSingleton<IVisibilityHandler, VisibilityHandler>();
                services.AddSingleton<ILicenseHandler, LicenseHandler>();
                // The SignalR implementations are the ones chosen for the license and migration
                // listener interfaces.
                services.AddSingleton<ILicenseListener, LicenseListenerWithSignalR>();
                services.AddSingleton<ICommonDataHandler, CommonDataHandler>();
                services.AddSingleton<IMigrationListener, MigrationListenerWithSignalR>();
                services.AddSingleton<IApplicationLauncher, ApplicationLauncher>();
                services.AddSingleton<IDependencyResolver, DependencyResolver>();
                services.AddSingleton<IProcessStarter, ProcessStarter>();
                services.AddSingleton<ISimpleDependencyFactory, SimpleDependencyFactory>();
                services.AddSingleton<IConfigurationPreparer, ConfigurationPreparer>();
                services.AddSingleton<IConfigurationSender, ConfigurationSender>();
                services.AddSingleton<ThirdPartyManager>();
                services.AddSingleton<ITokenManager, TokenManager>();
                services.AddSingleton<DeploymentManager>();
                // Transient, so each consumer gets its own handler. ConnectionChecker therefore
                // subscribes to SettingUpdated on an instance of its own, distinct from the one
                // any other service receives.
                services.AddTransient<ISharedSettingsHandler, SharedSettingsHandler>();
                services.AddSingleton<ISharedSettingsNotifier, SharedSettingsNotifier>();
                services.AddSingleton<IConfigurationStateHandler, ConfigurationStateHandler>();
                services.AddSingleton<IApplicationStartFailHandler, ApplicationStartFailHandler>();
                // A single checker means its constructor subscriptions to configuration and
                // setting changes are made once for the process.
                services.AddSingleton<IConnectionChecker, ConnectionChecker>();
                services.AddSingleton<IIconsHandler, IconsHandler>();
                // EntryPoint resets and resubscribes this mediator's listeners, so every service
                // must share the one instance for those resets to apply.
                services.AddSingleton<IDatabaseConnectionMediator, DatabaseConnectionMediator>();
                services.AddSingleton<ICredentialsManager, CredentialsManager>();
                services.AddSingleton<LicenseCrossApplicationStorage>();
                services.AddSingleton<AccessTokenCrossApplicationSharingManager>();
                services.AddSingleton<IErrorMediator, ErrorMediator>();
                services.AddSingleton<IKlikaczSupervisor, KlikaczSupervisor>();
                services.AddSingleton<SharedSettingsFixer>();
                services.AddSingleton<IThirdPartyDbParamsExtractor, ThirdPartyDbParamsExtractor>();
                services.AddSingleton<LauncherConfigurationSender>();
                services.AddSingleton<Migrator>();
                services.AddSingleton<ApplicationReRunner>();
                services.AddSingleton<ApplicationAutostarter>();
                services.AddSingleton<ApplicationHandlerTokenManagerMediator>();
                services.AddSingleton<IOrganizationSettingHandler, OrganizationSettingHandler>();
                services.AddSingleton<ApplicationHandlerProcessManagerMediator>();
                services.AddSingleton<ProcessStarterProcessManagerMediator>();
                services.AddSingleton<ApplicationLauncherApplicationStatisticsMediator>();
                services.AddSingleton<ApplicationUpdaterApplicationStatisticsMediator>();
                services.AddSingleton<CoreUpdaterApplicationStatisticsMediator>();
                services.AddSingleton<RegisterAndMailMediator>();
                services.AddSingleton<PasswordResetMediator>();
                services.AddSingleton<RegisterSharedSettingMediator>();
                services.AddSingleton<RegisterCredentialManagerMediator>();
                services.AddSingleton<FirstRunMediator>();
                services.AddSingleton<AlertMediator>();
                services.AddSingleton<IAlertSender, AlertSender>();
                services.AddSingleton<ChangeMailPasswordRequestObserver>();
                services.AddSingleton<ChangeMyLoginCredentialsRequestObserver>();
                services.AddSingleton<LastLoginManager>();
                services.AddSingleton<IDiagnosticManager, DiagnosticManager>();
                services.AddSingleton<IAdvertisementHandler, AdvertisementHandler>();
                services.AddSingleton<IEncryptionKeyHandler, EncryptionKeyHandler>();
                services.AddSingleton<IPreviousVersionRunner, PreviousVersionRunner>();
                services.AddSingleton<LicenseChangeChecker>();
                // These API classes are transient and get a new instance on every resolution.
                services.AddTransient<IConfigurationAPI, ConfigurationAPI>();
                services.AddTransient<IApplicationStatisticsAPI, ApplicationStatisticsAPI>();
                services.AddTransient<IAlertAPI, AlertAPI>();
                services.AddTransient<IApplicationDownloaderAPI, ApplicationDownloaderAPI>();
                // Added last inside the callback, but that placement does not change resolution.
                services.InstallConfigurationVerifier();
            });

            return host;
        }
    }

}
