namespace Ixnoria.Common.Shared.Abstractions.Enums
{
    /// <summary>
    /// Wynik testu połączenia z SAD-em.
    /// </summary>
    public enum ESadTestResult
    {
        /// <summary>
        /// TestOK is zero and therefore the default value of an uninitialised result.
        /// </summary>
        TestOK,
        InvalidUsernameOrPassword,
        EmptyUsernameOrPassword,
        TemporaryOutOfService,
        UnknownError
    }
}
