namespace Ixnoria.WebServers.Models.ApplicationServer.Enums
{
    /// <summary>
    /// Alert kinds with explicit numbers; these are fixed so stored or sent values keep their
    /// meaning.
    /// </summary>
    public enum AlertType
    {
        MigrationFailed = 0,
        SignalrConnectionFailed = 1,
        ReloginAfterRefreshTokenFail = 2,
        UnsafeMail = 3,
        AutostartDisabled = 4,

        /// <summary>
        /// Aplikacja nie mogła zostać ponownie uruchomiona, po aktualizacji - może wymagać ręcznego uruchomienia
        /// </summary>
        FailedToStartAfterUpdate = 5,

        /// <summary>
        /// Values 6 to 10 continue the numbering; new kinds should take the next free number.
        /// </summary>
        FailedToAutostart = 6,
        DisplayAlertChanged = 7,
        SharedSettingsFix = 8,
        EncryptionKeysDifference = 9,
        ConfigurationDecryptionError = 10
    }
}
