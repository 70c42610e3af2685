/*
 * Reacts to login-credential change notifications by updating the stored access-token credentials.
 * When the launcher setting to remember the license password is on, it also re-saves them through
 * the credentials manager. The constructor subscribes UpdateState to the broadcaster, so handling
 * starts as soon as the object is built and InitializeAsync has nothing to do. A notification can
 * carry a new password, a new login, or both; each part is handled on its own, password first.
 */
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Optional.Unsafe;

namespace Ixnoria.Launcher.Core.NotifyRequests
{
    public class ChangeMyLoginCredentialsRequestObserver :
        Ixnoria.Common.Log.ILoggable,
        Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization.IInitializable,
        Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization.ISimpleInitializable
    {
        private readonly WebServers.Client.Interfaces.IAccessTokenStore _accessTokenStore;

        private readonly WebServers.Client.Interfaces.IAccessTokenAuthorizer _accessTokenAuthorizer;

        private readonly Launcher.Common.Configuration.ILauncherConfiguration _launcherConfiguration;

        private readonly Managers.ICredentialsManager _credentialsManager;

        public ChangeMyLoginCredentialsRequestObserver(
            WebServers.Client.Interfaces.IAccessTokenStore accessTokenStore,
            WebServers.Client.Interfaces.IAccessTokenAuthorizer accessTokenAuthorizer,
            Launcher.Common.Configuration.ILauncherConfiguration launcherConfiguration,
            Managers.ICredentialsManager sharedSettingsHandler,
            Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues.IStateBroadcaster<
            ChangeMyLoginCredentialsNotifyArgs> stateBroadcaster)
        {
            _accessTokenStore = accessTokenStore;
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _launcherConfiguration = launcherConfiguration;
            _credentialsManager = sharedSettingsHandler;

            // Subscribing here rather than in InitializeAsync means notifications are handled even
            // if initialization is never called.
            stateBroadcaster.Subscribe(UpdateState);
        }

        public Task InitializeAsync() =>
            Task.CompletedTask;

        private void UpdateState(Optional.Option<ChangeMyLoginCredentialsNotifyArgs> changedObject)
        {
            // An empty option is treated as a failed change request: it is logged and no stored
            // credential is touched.
            if (!changedObject.HasValue)
            {
                this.LogError($"Request is not success", $"Change License Credentials");
                return;
            }

            var newLoginObject = changedObject.ValueOrFailure();

            if (newLoginObject.NewPassword is not null)
            {
                // The store keeps the password only in AES-encrypted form, so the plain value from
                // the notification is encrypted before assignment.
                _accessTokenStore.PasswordEnc = Utils.Encryption.AesEncryptor.Default.Encrypt(newLoginObject.NewPassword);

                // The saved pair uses the current user name, decrypted from the authorizer, with
                // the new plain password.
                if (_launcherConfiguration.Settings.IsLicensePasswordRemembered)
                    _credentialsManager.SaveCredentials(
                        Utils.Encryption.AesEncryptor.Default.Decrypt(_accessTokenAuthorizer.UserNameEnc),
                        newLoginObject.NewPassword);
            }

            // A new login is applied only when the authorizer's e-mail equals its decrypted user
            // name, ignoring case, so "Name@Mail" matches "name@mail"; otherwise the login part is
            // skipped.
            if (newLoginObject.NewLogin is not null &&
                _accessTokenAuthorizer.UserEmail.ToLower() ==
                Utils.Encryption.AesEncryptor.Default.Decrypt(_accessTokenAuthorizer.UserNameEnc).ToLower())
            {
                // The user name is stored encrypted while the e-mail is stored as plain text, both
                // taken from the same new login.
                _accessTokenStore.UserNameEnc = Utils.Encryption.AesEncryptor.Default.Encrypt(newLoginObject.NewLogin);
                _accessTokenStore.UserEmail = newLoginObject.NewLogin;

                // This time the pair is the new login with the password decrypted from the
                // authorizer.
                if (this._launcherConfiguration.Settings.IsLicensePasswordRemembered)
                    _credentialsManager.SaveCredentials(
                        newLoginObject.NewLogin,
                        Utils.Encryption.AesEncryptor.Default.Decrypt(_accessTokenAuthorizer.PasswordEnc));
            }
        }
    }
}
