namespace Ixnoria.Launcher.Common;

/// <summary>
/// Texts of the launcher's log and status messages.
/// </summary>
public static class LauncherResources
{
    public const string Msg_IxnoriaDatabaseInitializer_ConnectionNotInitializedException = "Nie ustawiono połączenia z serwerem bazy danych.";
    public const string Msg_IxnoriaDatabaseInitializer_CreatingLogin = "Tworzenie loginu Ixnoria";
    /// <summary>
    /// {0} is a string.Format placeholder for the failure detail the caller supplies.
    /// </summary>
    public const string Ex_IxnoriaDatabaseInitializer_CreatingLoginFailed = "Nie udało się utworzyć loginu Ixnoria: {0}";
    public const string Msg_IxnoriaDatabaseInitializer_BadIxnoriaDatabaseOwner = "Baza danych Ixnoria należy do innego użytkownika.";
}
