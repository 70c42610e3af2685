namespace Launcher.GUI2.State.ViewType;

/// <summary>
/// The Launcher's screens, shown by MainViewModel through LauncherViewModelFactory.
/// </summary>
public enum ViewTypeEnum
{
    Welcome,
    Initialization,
    Registry,
    PreMigration,
    Migration,
    Login,
    Registration,
    PasswordReset,
    PasswordResetForOrganization,
    ThirdPartyDatabase,
    Application,
    UnhandledException
}
