using System;
using Ixnoria.Common.GUI.ViewModels.Factory;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels;
using Launcher.GUI2.State.ViewType;

namespace Ixnoria.Launcher.GUI.ViewModels.Factories;

/// <summary>
/// Builds a new view model for each Launcher screen through the factories registered by AddViewModels.
/// </summary>
internal class LauncherViewModelFactory : IViewModelFactory<ViewTypeEnum>
{
    /// <summary>
    /// One delegate per screen. Adding a screen takes a new field, a constructor parameter and a
    /// case in CreateViewModel, all together.
    /// </summary>
    private readonly CreateViewModel<WelcomeViewModel> _createWelcomeViewModel;
    private readonly CreateViewModel<InitializationViewModel> _createInitializationViewModel;
    private readonly CreateViewModel<RegistryViewModel> _createRegistryViewModel;
    private readonly CreateViewModel<DatabaseViewModel> _createDatabaseViewModel;
    private readonly CreateViewModel<MigrationViewModel> _createMigrationViewModel;
    private readonly CreateViewModel<LoginViewModel> _createLoginViewModel;
    private readonly CreateViewModel<LicenseRegistrationViewModel> _createLicenseRegistrationViewModel;
    private readonly CreateViewModel<PasswordResetViewModel> _createPasswordResetViewModel;
    private readonly CreateViewModel<PasswordResetForOrganizationsViewModel> _createPasswordResetForOrganizationsViewModel;
    private readonly CreateViewModel<ThirdPartyDatabaseSettingViewModel> _createThirdPartyDatabaseSettingViewModel;
    private readonly CreateViewModel<ApplicationViewModel> _createApplicationViewModel;
    private readonly CreateViewModel<UnhandledExceptionViewModel> _createUnhandledExceptionViewModel;

    /// <summary>
    /// The parameters are taken as they are. A null delegate is only noticed when its screen is
    /// first requested.
    /// </summary>
    public LauncherViewModelFactory(
        CreateViewModel<WelcomeViewModel> createWelcomeViewModel,
        CreateViewModel<InitializationViewModel> createInitializationViewModel,
        CreateViewModel<RegistryViewModel> createRegistryViewModel,
        CreateViewModel<DatabaseViewModel> createDatabaseViewModel,
        CreateViewModel<MigrationViewModel> createMigrationViewModel,
        CreateViewModel<LoginViewModel> createLoginViewModel,
        CreateViewModel<LicenseRegistrationViewModel> createLicenseRegistrationViewModel,
        CreateViewModel<PasswordResetViewModel> createPasswordResetViewModel,
        CreateViewModel<PasswordResetForOrganizationsViewModel> createPasswordResetForOrganizationsViewModel,
        CreateViewModel<ThirdPartyDatabaseSettingViewModel> createThirdPartyDatabaseSettingViewModel,
        CreateViewModel<ApplicationViewModel> createApplicationViewModel,
        CreateViewModel<UnhandledExceptionViewModel> createUnhandledExceptionViewModel)
    {
        _createWelcomeViewModel = createWelcomeViewModel;
        _createInitializationViewModel = createInitializationViewModel;
        _createRegistryViewModel = createRegistryViewModel;
        _createDatabaseViewModel = createDatabaseViewModel;
        _createMigrationViewModel = createMigrationViewModel;
        _createLoginViewModel = createLoginViewModel;
        _createLicenseRegistrationViewModel = createLicenseRegistrationViewModel;
        _createPasswordResetViewModel = createPasswordResetViewModel;
        _createPasswordResetForOrganizationsViewModel = createPasswordResetForOrganizationsViewModel;
        _createThirdPartyDatabaseSettingViewModel = createThirdPartyDatabaseSettingViewModel;
        _createApplicationViewModel = createApplicationViewModel;
        _createUnhandledExceptionViewModel = createUnhandledExceptionViewModel;
    }

    /// <summary>
    /// Returns whatever that screen's delegate produces and caches nothing, so each call asks the
    /// delegate again. Whether a view model is shared is decided where the delegate is registered.
    /// </summary>
    public IViewModelBase CreateViewModel(ViewTypeEnum viewType)
    {
        switch (viewType)
        {
            case ViewTypeEnum.Welcome:
                return _createWelcomeViewModel();
            case ViewTypeEnum.Initialization:
                return _createInitializationViewModel();
            case ViewTypeEnum.Registry:
                return _createRegistryViewModel();
            // PreMigration is served by DatabaseViewModel. There is no separate pre-migration view
            // model.
            case ViewTypeEnum.PreMigration:
                return _createDatabaseViewModel();
            case ViewTypeEnum.Migration:
                return _createMigrationViewModel();
            case ViewTypeEnum.Login:
                return _createLoginViewModel();
            // Registration means license registration.
            case ViewTypeEnum.Registration:
                return _createLicenseRegistrationViewModel();
            case ViewTypeEnum.PasswordReset:
                return _createPasswordResetViewModel();
            // Organizations use their own password reset screen, apart from PasswordReset.
            case ViewTypeEnum.PasswordResetForOrganization:
                return _createPasswordResetForOrganizationsViewModel();
            case ViewTypeEnum.ThirdPartyDatabase:
                return _createThirdPartyDatabaseSettingViewModel();
            case ViewTypeEnum.Application:
                return _createApplicationViewModel();
            case ViewTypeEnum.UnhandledException:
                return _createUnhandledExceptionViewModel();
            // Any ViewTypeEnum member without a case throws here. A new member therefore needs its
            // own case and delegate before it can be shown.
            default:
                throw new NotSupportedException("View type " + viewType);
        }
    }
}
