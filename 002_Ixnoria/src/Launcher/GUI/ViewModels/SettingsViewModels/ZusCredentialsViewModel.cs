/*
 * Edits the stored username and password for the ZusCredentials shared setting. The constructor
 * reads the current value through the base class's handler and setting key and copies it into two
 * text boxes. After that, any property change in either box marks the configuration as changed.
 * Save is enabled only for changed, error-free input. Test needs both boxes valid but no change.
 * GetConfiguration builds a new CredentialsConfiguration from whatever the boxes currently hold.
 */
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;
using System.ComponentModel;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
    public class ZusCredentialsViewModel : SettingViewModelBase, ILoggable
    {
        public TextBoxViewModel UsernameViewModel { get; private set; }
        public PasswordTextBoxViewModel PasswordViewModel { get; private set; }

        #region Can Execute's

        internal override bool CanExecuteSaveCommand()
        {
            // A save is pointless while another action is running or when nothing was edited since
            // loading. Either case disables the command before the error flags are looked at.
            if (IsExecuting || !ConfigurationChanged)
            {
                return false;
            }

            return !UsernameViewModel.IsError && !PasswordViewModel.IsError;
        }

        internal override bool CanExecuteTestCommand()
        {
            if (IsExecuting)
            {
                return false;
            }

            // Testing does not depend on ConfigurationChanged, so credentials that are already
            // stored can be tested without editing them.
            return UsernameViewModel.IsValid && PasswordViewModel.IsValid;
        }


        #endregion Can Execute's

        public ZusCredentialsViewModel(ISharedSettingsHandler sharedSettingsHandler) : base(sharedSettingsHandler, SharedSettingEnum.ZusCredentials)
        {
            // The base constructor has already set _sharedSettingsHandler and _sharedSetting. A
            // null value passes through the cast and skips Init. A value of any other type makes
            // the cast throw.
            var configuration = (global::Ixnoria.Common.Configuration.CredentialsConfiguration)_sharedSettingsHandler.GetSharedSettingValue(_sharedSetting);

            _sharedSettingsHandler = sharedSettingsHandler;

            UsernameViewModel = new TextBoxViewModel();
            PasswordViewModel = new PasswordTextBoxViewModel(false, false, false);

            // The handlers are attached before Init runs, so loading the stored values already
            // raises ConfigurationChanged. That is why the flag is reset at the end of the
            // constructor.
            UsernameViewModel.PropertyChanged += OnViewModel_PropertyChanged;
            PasswordViewModel.PropertyChanged += OnViewModel_PropertyChanged;

            if (configuration != null)
            {
                Init(configuration);
            }
            // Clearing the flag after loading makes a freshly opened page start with Save
            // disabled.
            ConfigurationChanged = false;
        }

        private void Init(global::Ixnoria.Common.Configuration.CredentialsConfiguration configuration)
        {
            UsernameViewModel.Text = configuration.Username;
            // The stored password goes into InitialPassword, while GetConfiguration reads the
            // password from Text.
            PasswordViewModel.InitialPassword = configuration.Password;
        }

        internal override global::Ixnoria.Common.Configuration.Interfaces.IConfiguration GetConfiguration()
        {
            return new global::Ixnoria.Common.Configuration.CredentialsConfiguration(UsernameViewModel.Text, PasswordViewModel.Text);
        }

        #region EventHandlers

        private void OnViewModel_PropertyChanged(object s, PropertyChangedEventArgs e)
        {
            // Any property change in either box sets the flag, not only a change of the text.
            ConfigurationChanged = true;
        }

        #endregion EventHandlers
    }
}
