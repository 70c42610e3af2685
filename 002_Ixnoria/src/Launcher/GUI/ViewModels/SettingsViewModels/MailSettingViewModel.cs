/*
 * Edits the client mail settings, outgoing (SMTP) and incoming (IMAP or POP3), through two child
 * connection view models, and turns them back into a MailConfiguration for the base class to save
 * or test. The constructor reads the stored configuration from the shared settings handler and
 * locks several fields. It then hooks every field's PropertyChanged to raise ConfigurationChanged,
 * copies the stored values into the fields and clears the flag. The base class calls
 * CanExecuteSaveCommand and CanExecuteTestCommand to enable its commands, and GetConfiguration to
 * build the value it assigns or verifies.
 */
using Ixnoria.Common.GUI.Controls.EmailConnection;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
    /// <summary>
    /// Binds to SharedSettingEnum.ClientMail through the base constructor, so every save and test
    /// targets that shared setting.
    /// </summary>
    public class MailSettingViewModel : SettingViewModelBase, ILoggable
    {
        /// <summary>Kontroler do wiadomości wychodzących</summary>
        public EmailConnectionSendViewModel EmailConnectionSendViewModel { get; private set; }

        /// <summary>Kontroler do wiadomości przychodzących</summary>
        public EmailConnectionReceiveViewModel EmailConnectionReceiveViewModel { get; private set; }

        internal override bool CanExecuteSaveCommand()
        {
            // Saving needs no operation in progress and a set ConfigurationChanged, which comes
            // either from an edit or from a clean test pass in the base class.
            if (IsExecuting || !ConfigurationChanged)
                return false;

            // An error on either side blocks saving, even when the other side is fine.
            return !EmailConnectionSendViewModel.IsError && !EmailConnectionReceiveViewModel.IsError;
        }

        internal override bool CanExecuteTestCommand()
        {
            if (IsExecuting)
                return false;

            // Testing ignores ConfigurationChanged, so stored values can be re-tested without
            // editing them, but both sides must be valid.
            return EmailConnectionSendViewModel.IsValid && EmailConnectionReceiveViewModel.IsValid;
        }

        public MailSettingViewModel(ISharedSettingsHandler sharedSettingsHandler) : base(sharedSettingsHandler, SharedSettingEnum.ClientMail)
        {
            // Ładowanie ustawień z pamięci
            var mailConfiguration = (MailConfiguration)_sharedSettingsHandler.GetSharedSettingValue(_sharedSetting);

            _sharedSettingsHandler = sharedSettingsHandler;

            EmailConnectionSendViewModel = new EmailConnectionSendViewModel(new[] { "ServerAddress", "Port" });
            EmailConnectionReceiveViewModel = new EmailConnectionReceiveViewModel(new[] { "ServerAddress", "Port" });

            // Pola zablokowane na wartości
            EmailConnectionSendViewModel.UsernameViewModel.IsLockedOnValue = true;
            EmailConnectionSendViewModel.PortViewModel.IsLockedOnValue = true;
            EmailConnectionSendViewModel.ServerAddressViewModel.IsLockedOnValue = true;
            EmailConnectionSendViewModel.SenderAddressViewModel.IsLockedOnValue = true;

            EmailConnectionReceiveViewModel.UsernameViewModel.IsLockedOnValue = true;
            EmailConnectionReceiveViewModel.PortViewModel.IsLockedOnValue = true;
            EmailConnectionReceiveViewModel.ServerAddressViewModel.IsLockedOnValue = true;

            // Obsługa flagi włącznej testy
            EmailConnectionSendViewModel.UsernameViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            EmailConnectionSendViewModel.PasswordViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            EmailConnectionSendViewModel.PortViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            EmailConnectionSendViewModel.ServerAddressViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            EmailConnectionSendViewModel.SenderNameViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            EmailConnectionSendViewModel.SenderAddressViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;

            EmailConnectionReceiveViewModel.UsernameViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            EmailConnectionReceiveViewModel.PasswordViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            EmailConnectionReceiveViewModel.PortViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            EmailConnectionReceiveViewModel.ServerAddressViewModel.PropertyChanged += (s, e) => ConfigurationChanged = true;
            
            // Loading runs after the handlers are attached, so setting the fields may raise
            // ConfigurationChanged; the reset below clears it so that opening the screen does not
            // by itself enable saving.
            if (mailConfiguration != null)
            {
                InitSendEmailConnection(mailConfiguration);
                InitReceiveEmailConnection(mailConfiguration);
            }
                
            ConfigurationChanged = false;
        }

        private void InitSendEmailConnection(MailConfiguration mailConfiguration)
        {
            // Without SMTP settings the send fields keep their defaults, while the receive side is
            // still filled.
            if (mailConfiguration.SMTPSettings == null)
                return;

            EmailConnectionSendViewModel.ServerAddressViewModel.Text = mailConfiguration.SMTPSettings.Server;
            EmailConnectionSendViewModel.PortViewModel.Text = mailConfiguration.SMTPSettings.Port;
            EmailConnectionSendViewModel.SenderAddressViewModel.Text = mailConfiguration.SMTPSettings.SenderAddress;
            EmailConnectionSendViewModel.SenderNameViewModel.Text = mailConfiguration.SMTPSettings.SenderName;
            EmailConnectionSendViewModel.UsernameViewModel.Text = mailConfiguration.SMTPSettings.Username;
            EmailConnectionSendViewModel.PasswordViewModel.InitialPassword = mailConfiguration.SMTPSettings.Password;
        }

        private void InitReceiveEmailConnection(MailConfiguration mailConfiguration)
        {
            // Which block applies depends on the provider the receive view model reports; if both
            // flags were true and both settings present, the POP3 values would overwrite the IMAP
            // ones because they are assigned second.
            if (mailConfiguration.ImapSettings != null && EmailConnectionReceiveViewModel.IsIMAPProvider)
            {
                EmailConnectionReceiveViewModel.ServerAddressViewModel.Text = mailConfiguration.ImapSettings?.Server;
                EmailConnectionReceiveViewModel.PortViewModel.Text = mailConfiguration.ImapSettings?.Port;
                EmailConnectionReceiveViewModel.UsernameViewModel.Text = mailConfiguration.ImapSettings?.Username;
                EmailConnectionReceiveViewModel.PasswordViewModel.InitialPassword = mailConfiguration.ImapSettings?.Password;
            }

            if (mailConfiguration.POPSettings != null && EmailConnectionReceiveViewModel.IsPOP3Provider)
            {
                EmailConnectionReceiveViewModel.ServerAddressViewModel.Text = mailConfiguration.POPSettings?.Server;
                EmailConnectionReceiveViewModel.PortViewModel.Text = mailConfiguration.POPSettings?.Port;
                EmailConnectionReceiveViewModel.UsernameViewModel.Text = mailConfiguration.POPSettings?.Username;
                EmailConnectionReceiveViewModel.PasswordViewModel.InitialPassword = mailConfiguration.POPSettings?.Password;
            }
        }

        internal override IConfiguration GetConfiguration()
        {
            // Each child returns a MailConfiguration: the receive one supplies the POP and IMAP
            // parts and the send one the SMTP part.
            var receiveMail = EmailConnectionReceiveViewModel.GetMailConfiguration();
            var sendMail = EmailConnectionSendViewModel.GetMailConfiguration();

            // A missing POP part is replaced by an empty object, while the SMTP and IMAP parts are
            // passed on as they are, null included.
            return new MailConfiguration(receiveMail?.POPSettings ?? new(), sendMail?.SMTPSettings, receiveMail?.ImapSettings);
        }
    }
}
