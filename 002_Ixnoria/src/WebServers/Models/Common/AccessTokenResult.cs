namespace Ixnoria.WebServers.Models.Common
{
    /// <summary>
    /// Rezultat generowania tokena dostępowego
    /// </summary>
    public enum AccessTokenResult
    {
        // -- KODY BŁĘDÓW

        /// <summary>
        /// Nieokreślony rezultat operacji (patrz pole <see cref="AccessTokenResultResponse.Message"/>)
        /// </summary>
        Unknown,

        /// <summary>
        /// Nie udało się pobrać dokumentu discovery
        /// </summary>
        FailedToGetDiscoveryDocument,

        // -- KODY WYNIKÓW POZYTYWNYCH

        /// <summary>
        /// Generowanie tokena dostępu zakończone sukcesem
        /// </summary>
        Success,

        // -- KODY BŁĘDÓW

        /// <summary>
        /// Nie udało się odświeżyć tokena dostępu
        /// </summary>
        FailedToRefreshAccessToken,

        /// <summary>
        /// Wystąpił błąd podczas próby załadowania tokena
        /// </summary>
        FailedToParseToken,

        /// <summary>
        /// Token nie przeszedł pomyślnie procesu walidacji (nie ma pewności, że otrzymany token
        /// nie został zhakowany) - to dotyczy tylko sytuacji w symulatorze klienta
        /// </summary>
        FailedToValidateToken,

        // -- KODY WYNIKÓW NEGATYWNYCH

        /// <summary>
        /// Nieznany błąd
        /// </summary>
        UnknownFail,

        /// <summary>
        /// Logowanie nie powiodło się, gdyż użytkownik został zablokowany w systemie
        /// </summary>
        UserIsLockedOut,

        /// <summary>
        /// Logowanie nie powiodło się, gdyż użytkownik nie może się zalogować w systemie
        /// </summary>
        UserIsNotAllowed,

        /// <summary>
        /// Logowanie nie powiodło się, gdyż podano nieprawidłową nazwę użytkownika lub hasło
        /// </summary>
        InvalidUsernameOrPassword,

        /// <summary>
        /// Wystąpił nieznany błąd podczas przetwarzania związanego wygenerowaniem tokena dostępowego w 
        /// serwerze webowym
        /// </summary>
        WebServerUnexpectedError,

        /// <summary>
        /// Values are positional; the group comments above mark error and success ranges, so new
        /// codes go at the end to keep existing numbers.
        /// </summary>
        FailedToParseCustomNegativeResponse,
    }
}
