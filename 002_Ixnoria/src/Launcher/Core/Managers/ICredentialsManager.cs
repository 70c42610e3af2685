/*
 * Declares saving a username and password, read back as a Windows PasswordCredential.
 */
using Windows.Security.Credentials;

namespace Ixnoria.Launcher.Core.Managers
{
    public interface ICredentialsManager
    {
        void SaveCredentials(string username, string password);

        PasswordCredential GetCredentials();
    }
}
