/*
 * Registers the launcher's view models, their creation delegates, a view model factory and
 * renavigators with the host's dependency-injection container. Main and popup-manager view models
 * are singletons shared across the app, while screen view models are transient. Each screen's
 * singleton CreateViewModel delegate resolves a fresh transient instance on every call. The
 * registered factory and renavigators are resolved later from the same container.
 */
using Ixnoria.Common.GUI.ViewModels.Factory;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.GUI.Controls.Popup;
using Ixnoria.Launcher.GUI.State;
using Ixnoria.Launcher.GUI.ViewModels;
using Ixnoria.Launcher.GUI.ViewModels.Advertisement;
using Ixnoria.Launcher.GUI.ViewModels.Factories;
using Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;

namespace Ixnoria.Launcher.GUI.HostBuilders
{
    public static class AddViewModelsHostBuilderExtension
    {
        /// <summary>
        /// Returns the same builder it receives so calls can be chained.
        /// </summary>
        public static IHostBuilder AddViewModels(this IHostBuilder host)
        {
            // The callback only runs when the host is built, so these registrations take effect at
            // that point rather than when AddViewModels is called.
            host.ConfigureServices(services =>
            {
                // Singletons: every consumer shares one instance for the container's lifetime, so
                // state held here survives navigation between screens.
                services.AddSingleton<MainViewModel>();
                services.AddSingleton<PopupManagerViewModel>();

                // Transient: each resolution builds a new instance, so a screen's state is
                // discarded when it is navigated away from and created anew on return.
                services.AddTransient<WelcomeViewModel>();
                services.AddTransient<LoginViewModel>();
                services.AddTransient<LicenseRegistrationViewModel>();
                services.AddTransient<PasswordResetViewModel>();
                services.AddTransient<PasswordResetForOrganizationsViewModel>();
                services.AddTransient<MyAccountViewModel>();
                services.AddTransient<RegistryViewModel>();
                services.AddTransient<InitializationViewModel>();
                services.AddTransient<MigrationViewModel>();
                services.AddTransient<ApplicationViewModel>();
                services.AddTransient<DatabaseViewModel>();
                services.AddTransient<UnhandledExceptionViewModel>();
                services.AddTransient<ThirdPartyDatabaseSettingViewModel>();
                services.AddTransient<AdvertisementViewModel>();

                // Inside each factory lambda, services is the IServiceProvider passed to the
                // factory, not the outer collection. The delegate is created once, but because its
                // target is transient, every invocation returns a new view model.
                // AdvertisementViewModel is registered above but gets no delegate here, so it can
                // only be resolved directly.
                services.AddSingleton<CreateViewModel<WelcomeViewModel>>(services => () => services.GetRequiredService<WelcomeViewModel>());
                services.AddSingleton<CreateViewModel<LoginViewModel>>(services => () => services.GetRequiredService<LoginViewModel>());
                services.AddSingleton<CreateViewModel<LicenseRegistrationViewModel>>(services => () => services.GetRequiredService<LicenseRegistrationViewModel>());
                services.AddSingleton<CreateViewModel<PasswordResetViewModel>>(services => () => services.GetRequiredService<PasswordResetViewModel>());
                services.AddSingleton<CreateViewModel<PasswordResetForOrganizationsViewModel>>(services => () => services.GetRequiredService<PasswordResetForOrganizationsViewModel>());
                services.AddSingleton<CreateViewModel<MyAccountViewModel>>(services => () => services.GetRequiredService<MyAccountViewModel>());
                services.AddSingleton<CreateViewModel<RegistryViewModel>>(services => () => services.GetRequiredService<RegistryViewModel>());
                services.AddSingleton<CreateViewModel<InitializationViewModel>>(services => () => services.GetRequiredService<InitializationViewModel>());
                services.AddSingleton<CreateViewModel<MigrationViewModel>>(services => () => services.GetRequiredService<MigrationViewModel>());
                services.AddSingleton<CreateViewModel<ApplicationViewModel>>(services => () => services.GetRequiredService<ApplicationViewModel>());
                services.AddSingleton<CreateViewModel<DatabaseViewModel>>(services => () => services.GetRequiredService<DatabaseViewModel>());
                services.AddSingleton<CreateViewModel<UnhandledExceptionViewModel>>(services => () => services.GetRequiredService<UnhandledExceptionViewModel>());
                services.AddSingleton<CreateViewModel<ThirdPartyDatabaseSettingViewModel>>(services => () => services.GetRequiredService<ThirdPartyDatabaseSettingViewModel>());

                // The factory is a singleton bound to the interface closed over the launcher's
                // view-type enum, so consumers request it by that interface rather than the
                // concrete type.
                services.AddSingleton<IViewModelFactory<global::Launcher.GUI2.State.ViewType.ViewTypeEnum>, LauncherViewModelFactory>();

                // One renavigator singleton per screen type. Their constructor dependencies are
                // supplied by the container when they are first resolved.
                services.AddSingleton<ViewModelDelegateRenavigator<WelcomeViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<LoginViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<LicenseRegistrationViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<PasswordResetViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<PasswordResetForOrganizationsViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<MyAccountViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<RegistryViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<InitializationViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<MigrationViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<ApplicationViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<DatabaseViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<UnhandledExceptionViewModel>>();
                services.AddSingleton<ViewModelDelegateRenavigator<ThirdPartyDatabaseSettingViewModel>>();
            });

            return host;
        }
    }
}
