using Ixnoria.Common.Configuration;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;

namespace Ixnoria.Launcher.Core.Mediators
{
    /// <summary>
    /// Saves the mailbox created during registration as the office's shared client mail setting.
    /// </summary>
    public class RegisterSharedSettingMediator : ILoggable
    {
        private readonly ISharedSettingsHandler _sharedSettingsHandler;

        public RegisterSharedSettingMediator(
            RegisterAndMailMediator registerMediator,
            ISharedSettingsHandler sharedSettingsHandler
            )
        {
            _sharedSettingsHandler = sharedSettingsHandler;

            // This is the class's only entry point: the handler runs each time registration
            // reports a new mailbox.
            registerMediator.ClientMailCreated += RegisterMediator_ClientMailCreated;
        }

        /// <summary>
        /// The servers already set stay; the new address and password replace the sign-in of
        /// every protocol.
        /// </summary>
        private void RegisterMediator_ClientMailCreated(string email, string password)
        {
            this.Log("Client mail created, saving it as the shared setting");
            // Edits the Clone, not the object the handler returned. With no stored setting, or one
            // of another type, a new MailConfiguration is the starting point.
            var mailConfiguration = (_sharedSettingsHandler.GetSharedSettingValue(SharedSettingEnum.ClientMail) as MailConfiguration)?.Clone() as MailConfiguration
                ?? new MailConfiguration();

            mailConfiguration.POPSettings.Username = email;
            mailConfiguration.POPSettings.Password = password;
            mailConfiguration.ImapSettings.Username = email;
            mailConfiguration.ImapSettings.Password = password;
            mailConfiguration.SMTPSettings.Username = email;
            mailConfiguration.SMTPSettings.Password = password;
            // Mail sent over SMTP leaves from the new mailbox's own address.
            mailConfiguration.SMTPSettings.SenderAddress = email;

            var result = _sharedSettingsHandler.AssignSetting(SharedSettingEnum.ClientMail, mailConfiguration);
            // A failed save is only logged; registration is not told about it.
            if (result != AssignResultEnum.Success)
            {
                this.LogError($"Nie udało się zapisać poczty klienta: {result}");
            }
        }
    }
}
