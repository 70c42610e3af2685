using Ixnoria.Domain.Abstractions.LicenseServer.Users;

// ReSharper disable IdentifierTypo

namespace Ixnoria.WebServers.Models.LicenseServer.LicenseModels.ResetPasswordModels
{
    /// <summary>
    /// Explicit values; only the multiple-match case returns user data.
    /// </summary>
    public enum EResetMyPasswordResultType
    {
        /// <summary>
        /// Nikt nie pasuje do podanych danych
        /// </summary>
        NoMatchingUsers_OperationCancelled_NoDataReturned = 0,

        /// <summary>
        /// Znaleziono pasującego użytkownika i operacja została przetworzona
        /// </summary>
        OneMatchingUser_OperationProceeded_NoDataReturned = 1,

        /// <summary>
        /// Znaleziono wielu pasujących użytkowników i <see cref="IUserResetPasswordInfo"/> są dostępne do weryfikacji danych
        /// </summary>
        MultipleMatchingUsers_OperationCancelled_UsersDataReturned = 2
    }
}
