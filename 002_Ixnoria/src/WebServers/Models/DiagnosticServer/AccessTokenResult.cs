namespace Ixnoria.WebServers.Models.DiagnosticServer
{
    /// <summary>
    /// Validation result for the diagnostic server; it matches the application server enum but is a
    /// separate type.
    /// </summary>
    public enum AccessTokenResult
    {
        /// <summary>
        /// Nieokreślony rezultat operacji (patrz pole <see cref="AccessTokenResultResponseBase.Message"/>)
        /// </summary>
        Unknown,

        /// <summary>
        /// Nie znaleziono tokena dostępu w nagłówku "Bearerem"
        /// </summary>
        MissingBearerToken,

        /// <summary>
        /// Token dostępu otrzymany od klienta nie przeszedł pomyślnie walidacji
        /// </summary>
        TokenValidationFailed,

        /// <summary>
        /// Token dostępu został pomyślnie pozytywnie zwalidowany
        /// </summary>
        Success
    }
}
