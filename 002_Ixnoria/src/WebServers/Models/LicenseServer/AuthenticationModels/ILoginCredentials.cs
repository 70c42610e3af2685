using Ixnoria.Utils;

namespace Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels
{
    /// <summary>
    /// Login data; both fields are empty when the credentials describe an access token.
    /// </summary>
    public interface ILoginCredentials
    {
        /// <summary>
        /// Hasło, bez zdefiniowanej wartości gdy <see cref="ILoginCredentials"/> opisuje token dostępu
        /// </summary>
        PasswordHolder PasswordHolder { get; set; }

        /// <summary>
        /// Nazwa użytkownika, bez zdefiniowanej wartości gdy <see cref="ILoginCredentials"/> opisuje token dostępu
        /// </summary>
        string Username { get; set; }
    }
}
