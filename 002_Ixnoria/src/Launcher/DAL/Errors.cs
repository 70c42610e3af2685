namespace Ixnoria.Launcher.DAL;

/// <summary>
/// Message templates of the database setup.
/// </summary>
public static class Errors
{
    /// <summary>
    /// Holds nothing; the message texts are in InitializeDatabaseMessageTemplates.
    /// </summary>
    public static class ErrorTemplates
    {
    }

    /// <summary>
    /// Fixed texts with no placeholders. The last one ends with ": " so the caller can append the
    /// detail.
    /// </summary>
    public static class InitializeDatabaseMessageTemplates
    {
        public const string FailedToCreateLoginMessageTemplate = "Nie udało się utworzyć loginu Ixnoria na serwerze bazy danych.";
        public const string FailedToAlterLoginMessageTemplate = "Nie udało się zmienić istniejącego loginu Ixnoria na serwerze bazy danych.";
        public const string UnknownIxnoriaPasswordMessageTemplate = "Login Ixnoria istnieje na serwerze, ale jego hasło jest nieznane.";
        public const string FailedToAddServerRoleMessageTemplate = "Nie udało się nadać loginowi Ixnoria prawa do tworzenia baz danych.";
        public const string InsufficientPermissionToAlterLoginMessageTemplate = "Użytkownik nie ma uprawnień do utworzenia lub zmiany loginu Ixnoria.";
        public const string InsufficientPrivilegesToAddDatabasePrivilegesMessageTemplate = "Brak uprawnień do nadania loginowi Ixnoria dostępu do baz danych: ";
    }
}
