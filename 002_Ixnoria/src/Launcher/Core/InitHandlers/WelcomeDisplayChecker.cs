/*
 * Startup step that decides between the welcome path and the normal path. An empty last-user id
 * means no one has signed in before: the success handler runs and auto-login is turned off.
 * Otherwise, one-time startup checks run first, then the fail handler.
 */
using System;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.Managers;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    /// <summary>
    /// Verifies wether the user should be viewing welcome page or this is not premitted. <br/>
    /// <inheritdoc cref="InitHandlerBase"/>
    /// </summary>
    internal class WelcomeDisplayChecker : InitHandlerBase
    {
        private readonly ILauncherConfiguration _configuration;
        private readonly LicenseChangeChecker _licenseChangeChecker;

        public WelcomeDisplayChecker(ILauncherConfiguration configuration, LicenseChangeChecker licenseChangeChecker) : base(ActionTypeEnum.InitializationStarted, InitializationStatusEnum.WelcomeCheck)
        {
            _configuration = configuration;
            _licenseChangeChecker = licenseChangeChecker;
        }

        public override void Handle(object? data)
        {
            if (_configuration.Settings.LastUserId == Guid.Empty)
            {
                OnSuccessHandler?.HandleWithAction();
                // Auto-login is disabled here because there is no remembered user to log in
                // automatically.
                BehaviorStateStore.AUTO_LOGIN_IF_REMEMBERED = false;
            }
            else
            {
                MakeThingsOneTimePerApplicationRun();
                OnFailHandler?.HandleWithAction();
            }
        }

        /// <summary>
        /// Both checks catch and log their own errors. A failure in one never stops the other or
        /// blocks the fail handler that follows. Result blocks until each async check completes.
        /// </summary>
        private void MakeThingsOneTimePerApplicationRun()
        {
            try
            {
                // The autostart status is only checked. Its result is discarded.
                _ = AutostartShortcutChecker.CheckAutostartShortcutStatus().Result;
            }
            catch (Exception e)
            {
                this.LogError(e, "Unable to check autostart shortcut status.");
            }

            try
            {
                // A true result means the license changed, and auto-login is disabled for this
                // run.
                if (_licenseChangeChecker.CheckLastLicenseChangeDate().Result)
                {
                    this.Log("License has been changed will not autologin user.");
                    BehaviorStateStore.AUTO_LOGIN_IF_REMEMBERED = false;
                }
            }
            catch (Exception e)
            {
                this.LogError(e, "Unable to check license state.");
            }
        }
    }
}
