using Ixnoria.Common.Log;
using Optional.Unsafe;

namespace Ixnoria.Launcher.Core.NotifyRequests
{
    /// <summary>
    /// Puts a changed client mailbox password into the shared mail setting.
    /// </summary>
    public class ChangeMailPasswordRequestObserver : Ixnoria.Common.Log.ILoggable
    {
        private readonly SharedSetting.ISharedSettingsHandler _sharedSettingsHandler;

        public ChangeMailPasswordRequestObserver(
            SharedSetting.ISharedSettingsHandler sharedSettingsHandler,
            Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues.IStateBroadcaster<
            ChangeMailPasswordNotifyArgs> stateBroadcaster)
        {
            _sharedSettingsHandler = sharedSettingsHandler;

            stateBroadcaster.Subscribe(UpdateState);
        }

        private void UpdateState(Optional.Option<ChangeMailPasswordNotifyArgs> changedObject)
        {
            // An empty Option is logged, and nothing is saved.
            if (!changedObject.HasValue)
            {
                this.LogError($"Request is not success", $"Change Mail Password");
                return;
            }

            // ValueOrFailure cannot throw here, because HasValue was checked above.
            string newPassword = changedObject.ValueOrFailure().NewPassword;
            // With no stored mail setting the new password is dropped. Unlike registration, no new
            // configuration is created.
            if (_sharedSettingsHandler.GetSharedSettingValue(Ixnoria.Common.Shared.Abstractions.Enums.SharedSettingEnum.ClientMail)
                is not Ixnoria.Common.Configuration.MailConfiguration mailConfiguration)
            {
                return;
            }

            // Edits the Clone, so the handler's object changes only through AssignSetting.
            mailConfiguration = (Ixnoria.Common.Configuration.MailConfiguration)mailConfiguration.Clone();
            mailConfiguration.POPSettings.Password = newPassword;
            mailConfiguration.ImapSettings.Password = newPassword;
            mailConfiguration.SMTPSettings.Password = newPassword;
            _sharedSettingsHandler.AssignSetting(Ixnoria.Common.Shared.Abstractions.Enums.SharedSettingEnum.ClientMail, mailConfiguration);
        }
    }
}
