/*
 * Saves a newly registered user's login so the launcher can remember it. When the registration
 * mediator reports a created login, the username and password go to the credentials manager, the
 * remembered-password flag is set and the configuration file is written.
 */
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Common.Log;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class RegisterCredentialManagerMediator : ILoggable
    {
        private readonly ICredentialsManager _credentialsManager;
        private readonly ILauncherConfiguration _launcherConfiguration;

        public RegisterCredentialManagerMediator(
            RegisterAndMailMediator registerMediator,
            ICredentialsManager credentialsManager,
            ILauncherConfiguration launcherConfiguration
            )
        {
            _credentialsManager = credentialsManager;
            _launcherConfiguration = launcherConfiguration;

            // The event holds a reference to this object, keeping it alive as long as
            // registerMediator.
            registerMediator.UserLoginCreated += RegisterMediator_UserLoginCreated;
        }
        private void RegisterMediator_UserLoginCreated(string username, string password)
        {
            this.Log("User login created, saving credentials");
            _credentialsManager.SaveCredentials(username, password);

            // The flag is set before the save so that the written file includes it.
            _launcherConfiguration.Settings.IsLicensePasswordRemembered = true;
            _launcherConfiguration.SaveConfigurationToFile();
        }
    }
}
