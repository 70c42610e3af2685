using System.Linq;
using Ixnoria.Common.Log;
using Windows.Security.Credentials;

namespace Ixnoria.Launcher.Core.Managers
{
    /// <summary>
    /// Keeps the licence login in the Windows credential vault, one entry under the launcher's
    /// resource name.
    /// </summary>
    public class CredentialsManager : ICredentialsManager, ILoggable
    {
        private const string RESOURCE = "IxnoriaLauncher";

        public void SaveCredentials(string username, string password)
        {
            var vault = new PasswordVault();
            foreach (PasswordCredential old in FindAll(vault))
            {
                vault.Remove(old);
            }

            vault.Add(new PasswordCredential(RESOURCE, username, password));
        }

        /// <summary>
        /// Null when nothing is stored.
        /// </summary>
        public PasswordCredential GetCredentials()
        {
            return FindAll(new PasswordVault()).FirstOrDefault();
        }

        private PasswordCredential[] FindAll(PasswordVault vault)
        {
            try
            {
                return vault.FindAllByResource(RESOURCE).ToArray();
            }
            catch (System.Runtime.InteropServices.COMException)
            {
                // The vault throws when no credential is stored under the resource.
                return [];
            }
        }
    }
}
