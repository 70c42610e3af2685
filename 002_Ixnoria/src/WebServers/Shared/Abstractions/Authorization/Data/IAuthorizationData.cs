namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Data
{
    /// <summary>
    /// Credentials for the token request: user login data plus client id and secret.
    /// </summary>
    public interface IAuthorizationData
    {
        /// <summary>
        /// Name użytkownika lub adres e-mail podany przy rejestracji klienta
        /// </summary>
        string UserName { get; }

        /// <summary>
        /// Hasło podane przy rejestracji klienta
        /// </summary>
        string Password { get; }

        /// <summary>
        /// Identyfikator klienta pobrany podczas rejestrowania się w serwerze webowym
        /// </summary>
        string ClientId { get; }

        /// <summary>
        /// Klucz tajny klienta, wykorzystywany w celu uwierzytelnienia się klienta oraz przeprowadzenia procesu autoryzacji.
        /// </summary>
        string ClientSecret { get; }
    }
}
