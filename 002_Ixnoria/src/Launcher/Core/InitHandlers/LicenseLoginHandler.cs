/*
 * Signs the user in to the license server during start-up, first from a credential kept by the
 * credentials manager and otherwise from an encrypted user name and password in the launcher
 * configuration. HandleWithAction tries these in that order. It falls back to the base class's
 * HandleWithAction when no attempt can be made or an attempt fails. Success is not reported from
 * HandleWithAction itself: the Authorized event of the shared authorizer calls the success
 * handler, and a password reset started through the mediator calls the fail handler.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Models;
using Optional;
using System;
using Windows.Security.Credentials;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.WebServers.Client.Interfaces;
using System.Threading.Tasks;
using Ixnoria.Utils.Encryption;
using Ixnoria.WebServers.Client;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Common.Configuration;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class LicenseLoginHandler : InitHandlerBase
    {
        private readonly ICredentialsManager _credentialsManager;
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
        private readonly ILauncherConfiguration _launcherConfiguration;

        public LicenseLoginHandler(
            ICredentialsManager credentialsManager,
            IAccessTokenAuthorizer accessTokenAuthorizer,
            ILauncherConfiguration launcherConfiguration,
            Mediators.PasswordResetMediator passwordResetMediator)
            : base(ActionTypeEnum.AuthorizationRequired)
        {
            _credentialsManager = credentialsManager;
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _launcherConfiguration = launcherConfiguration;

            // A sign-in made anywhere (this step or the login view) moves the start-up on; a
            // password reset takes the fail branch.
            _accessTokenAuthorizer.Authorized += AccessTokenAuthorizer_Authorized;
            passwordResetMediator.PasswordResetStarted += PasswordResetMediator_PasswordResetStarted;
        }

        private void PasswordResetMediator_PasswordResetStarted()
        {
            OnFailHandler?.HandleWithAction();
        }

        private void AccessTokenAuthorizer_Authorized(Ixnoria.WebServers.Client.APIManagers.Data.AccessTokenAuthorizerAuthorisedEventArgs args)
        {
            OnSuccessHandler?.HandleWithAction();
        }

        /// <summary>
        /// Plain Handle does nothing; this step acts only through HandleWithAction.
        /// </summary>
        public override void Handle(object data)
        {
        }

        public override void HandleWithAction(object data = null)
        {
            bool restorePassword = false;
            if (BehaviorStateStore.AUTO_LOGIN_IF_REMEMBERED && _launcherConfiguration.Settings.IsLicensePasswordRemembered)
            {
                try
                {
                    // RestorePassword runs on a thread-pool task and the caller blocks on Result,
                    // so any exception it throws arrives wrapped in an AggregateException.
                    bool ok = Task.Run(() => RestorePassword()).Result;
                    this.Log($"Logowanie automatyczne zakończone [{ok}]");
                }
                catch(AggregateException e)
                {
                    restorePassword = true;
                    // A TypeLoadException inside the wrapper is logged as a warning instead of an
                    // error, and either way the code falls through to the stored-password path.
                    if(e.InnerException is TypeLoadException)
                        this.LogWarning("Błąd uruchomienia Windows Hello. Upewnij się, że posiadasz odpowiednie sterowniki w systemie");
                    else
                        this.LogError(e);
                }
                catch(Exception e)
                {
                    restorePassword = true;
                    this.LogError(e);
                }

                // After an attempt that threw nothing, the method returns whether the sign-in
                // succeeded or not, because RestorePassword already passed a failed sign-in to the
                // base handler.
                if (!restorePassword)
                { return; }
            }

            // The stored pair is used only when both encrypted values are present and auto-login
            // is enabled; otherwise it is cleared and the base handler takes over.
            if (string.IsNullOrEmpty(_launcherConfiguration.Settings.UserNameEnc) || string.IsNullOrEmpty(_launcherConfiguration.Settings.PasswordEnc) || !BehaviorStateStore.AUTO_LOGIN_IF_REMEMBERED)
            {
                ClearUserCredentails();
                base.HandleWithAction(data);
                return;
            }

            try
            {
                var response = _accessTokenAuthorizer.AuthorizeAsync(
                     AesEncryptor.Default.Decrypt(_launcherConfiguration.Settings.UserNameEnc),
                     AesEncryptor.Default.Decrypt(_launcherConfiguration.Settings.PasswordEnc)).Result;

                if (response.AccessTokenResult != AccessTokenResult.Success)
                {
                    base.HandleWithAction(null);
                }
            }
            catch(Exception e)
            {
                this.LogError(e);
                base.HandleWithAction(null);
            }

            // The encrypted pair is cleared after every attempt, successful or not, so it serves
            // for at most one automatic sign-in.
            ClearUserCredentails();
        }

        private bool RestorePassword()
        {
            this.Log("Próba logowania użytkownika");
            PasswordCredential cred = _credentialsManager.GetCredentials();
            // RetrievePassword fills the credential's Password property, which must happen before
            // that property is sent to AuthorizeAsync.
            cred.RetrievePassword();
            var restoreResult = _accessTokenAuthorizer.AuthorizeAsync(cred.UserName, cred.Password).Result;
            this.Log($"Wynik próby logowania użytkownika [{restoreResult.AccessTokenResult}]");
            if (restoreResult.AccessTokenResult != AccessTokenResult.Success)
            {
                base.HandleWithAction(null);
                return false;
            }
            return true;
        }

        private void ClearUserCredentails()
        {
            _launcherConfiguration.Settings.UserNameEnc = string.Empty;
            _launcherConfiguration.Settings.PasswordEnc = string.Empty;
            _launcherConfiguration.SaveConfigurationToFile();
        }
    }
}
