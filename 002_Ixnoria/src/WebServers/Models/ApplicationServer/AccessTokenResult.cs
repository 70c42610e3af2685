namespace Ixnoria.WebServers.Models.ApplicationServer
{
    /// <summary>
    /// Result of access-token validation on the application server. Values are positional, so
    /// reordering changes the stored numbers.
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
