/*
 * Supplies a fixed admin login: the stored password string is decrypted with the default AES
 * encryptor and paired with the fixed username, and Authenticate hands that pair to the caller's
 * token authorizer, returning its pending task without awaiting it.
 */
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using System.Threading.Tasks;
using Ixnoria.Utils.Encryption;

namespace Ixnoria.WebServers.Client.APIManagers
{
    public class AdminCredentialsAuthenticator
    {
        private string _username = "Ixnoria"; // Nazwa użytkownika admina
        private string _password = "fa95567d13228f43ac3fd96b55b99485995738ee"; // Haslo admina zaszyfrowane AES

        public Task<AccessTokenResultResponse?> Authenticate(IAccessTokenAuthorizer authorizer)
        {
            ILoginCredentials credentials = GetAdminCredentials();
            Task<AccessTokenResultResponse?> accessTokenResultResponseTask = authorizer.AuthorizeAsync(credentials.Username, credentials.PasswordHolder.Password);
            return accessTokenResultResponseTask;
        }
        public ILoginCredentials GetAdminCredentials()
        {
            // Decryption runs on every call, so no plaintext password is held in a field between
            // calls.
            string password = AesEncryptor.Default.Decrypt(_password);
            ILoginCredentials credentials = new LoginCredentials(_username, password);
            return credentials;
        }
    }
}
