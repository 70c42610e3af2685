/*
 * Sends the launcher configuration once, the first time the application handler reports that it
 * has finished handling applications, and logs the error instead of propagating it if sending
 * throws.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Applications;
using System;

namespace Ixnoria.Launcher.Core.Configuration
{
    public class LauncherConfigurationSender : ILoggable
    {
        private bool _isConfigurationAlreadySend = false;
        private readonly IApplicationHandler _applicationHandler;
        private readonly IConfigurationSender _configurationSender;

        public LauncherConfigurationSender(IApplicationHandler applicationHandler, IConfigurationSender configurationSender)
        {
            _applicationHandler = applicationHandler;
            _configurationSender = configurationSender;

            // Nothing in this class unsubscribes, so the handler keeps this object reachable while
            // it exists.
            _applicationHandler.FinishedHandlingApplications += ApplicationHandler_FinishedHandlingApplications;

        }

        private void ApplicationHandler_FinishedHandlingApplications()
        {
            if (!_isConfigurationAlreadySend)
            {
                try
                {
                    _configurationSender.SendLauncherConfigurationAsync();
                    // Set only after the call returns, so a call that throws leaves the flag false
                    // and the next finished event tries again.
                    _isConfigurationAlreadySend = true;
                }
                catch (Exception ex)
                {
                    this.LogError(ex, nameof(ApplicationHandler_FinishedHandlingApplications), nameof(LauncherConfigurationSender), 36);
                }
            }
        }
    }
}
