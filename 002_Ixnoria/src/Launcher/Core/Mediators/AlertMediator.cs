/*
 * Reports failures and notable events from across the launcher as alerts saved through the alert
 * API. The constructor subscribes handlers to static events on several launcher classes and to
 * events on the injected database initializer, shared-settings fixer and alert sender. Each
 * handler picks an AlertType and turns its event argument into a text detail, then calls
 * SendAlert. SendAlert stamps the alert with the application name and version from the current
 * basic-data state and stores it, logging any failure instead of passing it back to the event
 * source.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.Data;
using Ixnoria.Common.Mail;
using Ixnoria.Common.Mail.Configuration;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Initialization;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Core.API;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.SignalR.Base;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Optional.Unsafe;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Mediators
{
    public class AlertMediator : ILoggable, ISimpleInitializable
    {
        private readonly IAlertAPI _alertAPI;
        /// <summary>
        /// Read only through PeekState when an alert is built, so each alert carries whatever basic
        /// data is current at that moment.
        /// </summary>
        private readonly IStateController<BasicData> _basicDataStore;

        private readonly IAlertSender _alertSender;


        public AlertMediator(IAlertAPI alertAPI,
                             IStateController<BasicData> basicDataStore,
                             IIxnoriaDatabaseInitializer databaseInitializer,
                             SharedSettingsFixer sharedSettingsFixer,
                             IAlertSender alertSender)
        {
            _alertAPI = alertAPI;
            _basicDataStore = basicDataStore;

            // Most of these events are static, so the handlers are attached for every source
            // instance of those classes, not to one injected object.
            MailClient.UnsafeMailConnection += MailClient_UnsafeMailConnection;
            databaseInitializer.MigrationFailed += DatabaseInitializer_MigrationFailed;
            SignalREndpointAPI.FailToConnect += SignalREndpointAPI_FailToConnect;
            AccessTokenAuthorizer.ReloginAfterRefreshTokenFail += AccessTokenAuthorizer_ReloginAfterRefreshTokenFail;
            AutostartShortcutChecker.AutostartStatusSetWithFailure += AutostartShortcutChecker_AutostartStatusSetWithFailure;
            ApplicationReRunner.FailedToRunAfterUpdate += ApplicationReRunner_FailedToRunAfterUpdate;
            ApplicationAutostarter.AutostartResult += ApplicationAutostarter_AutostartResult;
            EncryptionKeyHandler.EncryptionKeysDifferenceAlert += EncryptionKeyHandler_KeysDifferenceAlert;
            PasswordsEncrypter.ConfigurationDecryptionError += PasswordsEncrypter_ConfigurationDecryptionError;
            sharedSettingsFixer.FixedSharedSettings += SharedSettingsFixer_FixedSharedSettings;

            _alertSender = alertSender;
            // The alert sender raises a pair of type and detail, which is forwarded unchanged,
            // letting other code raise alerts through this same path.
            _alertSender.AlertSent += arg => SendAlert(arg.Item1, arg.Item2);
        }

        private async Task SharedSettingsFixer_FixedSharedSettings()
        {
            await SendAlert(AlertType.SharedSettingsFix, "");
        }

        private async Task ApplicationAutostarter_AutostartResult(ApplicationData application, AutostartResult result)
        {
            // Only the three results listed here raise an alert; any other result falls to the
            // default branch and nothing is sent.
            switch (result)
            {
                case Applications.AutostartResult.WrongState:
                    // WrongState alone adds the application's current state after the result name,
                    // so the stored detail shows which state blocked the autostart.
                    await SendAlert(AlertType.FailedToAutostart, $"{result} - app like: {application.State}");
                    break;
                case Applications.AutostartResult.Unknown:
                case Applications.AutostartResult.FailedToStart:
                    await SendAlert(AlertType.FailedToAutostart, result.ToString());
                    break;
                default:
                    break;
            }
        }

        private async Task ApplicationReRunner_FailedToRunAfterUpdate(ApplicationData arg)
        {
            await SendAlert(AlertType.FailedToStartAfterUpdate, arg.Name);
        }

        private async Task AutostartShortcutChecker_AutostartStatusSetWithFailure(AutostartStatus arg)
        {
            await SendAlert(AlertType.AutostartDisabled, arg.ToString());
        }

        private async void MailClient_UnsafeMailConnection(MailConfiguration.ProtocolEnum protocol)
        {
            await SendAlert(AlertType.UnsafeMail, protocol.ToString());
        }

        private async Task DatabaseInitializer_MigrationFailed(InitializeDatabaseResult result)
        {
            await SendAlert(AlertType.MigrationFailed, result.ToString());
        }

        private async Task SignalREndpointAPI_FailToConnect(string endpoint)
        {
            await SendAlert(AlertType.SignalrConnectionFailed, endpoint);
        }

        private async Task AccessTokenAuthorizer_ReloginAfterRefreshTokenFail()
        {
            // This event carries no data, so the alert is saved with no additional info.
            await SendAlert(AlertType.ReloginAfterRefreshTokenFail, null);
        }

        private async Task EncryptionKeyHandler_KeysDifferenceAlert(string message)
        {
            await SendAlert(AlertType.EncryptionKeysDifference, message);
        }

        private async Task PasswordsEncrypter_ConfigurationDecryptionError(string message)
        {
            await SendAlert(AlertType.ConfigurationDecryptionError, message);
        }

        /// <summary>
        /// Public, so it can also be called directly; it is the single place where alerts are built
        /// and saved.
        /// </summary>
        public async Task SendAlert(AlertType type, string? additionalInfo)
        {
            try
            {
                // PeekState yields an optional value; when no basic data has been stored yet this
                // gives null, and the alert is still saved with a null application name and
                // version.
                BasicData? basicData = _basicDataStore.PeekState().ValueOrDefault();

                AlertModel alert = new()
                {
                    ApplicationName = basicData?.ApplicationName,
                    ApplicationVersion = basicData?.ApplicationVersion,
                    Type = type,
                    AdditionalInfo = additionalInfo
                };

                await _alertAPI.SaveAsync(alert);
            }
            catch (Exception _error)
            {
                // The exception is logged and swallowed, so the awaiting handler, and the event
                // source behind it, never sees a failed save.
                this.LogError(_error);
            }
        }
    }
}
