/*
 * Settings page for EPU credentials: a username, a password and a GUID-style API key, each in its
 * own text-box view model. The constructor reads any stored configuration from the shared settings
 * handler, creates the boxes and subscribes to their changes, then fills them. After that it
 * clears ConfigurationChanged, so only later edits count as changes. Save and test availability
 * combine base-class flags with each box's state, and GetConfiguration builds a new configuration
 * from the current texts.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.SharedSetting;
using System.ComponentModel;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
    public class EPUSettingViewModel : SettingViewModelBase, ILoggable
    {
        public TextBoxViewModel UsernameViewModel { get; private set; }
        public GuidTextBoxViewModel GUIDViewModel { get; private set; }
        public PasswordTextBoxViewModel PasswordViewModel { get; private set; }

        /// <summary>
        /// Save needs an edit and no box in error. Test ignores ConfigurationChanged and instead
        /// needs every box valid, so untouched stored values can still be tested.
        /// </summary>
        internal override bool CanExecuteSaveCommand()
        {
            if (IsExecuting || !ConfigurationChanged)
                return false;

            return !UsernameViewModel.IsError && !PasswordViewModel.IsError && !GUIDViewModel.IsError;
        }

        internal override bool CanExecuteTestCommand()
        {
            if (IsExecuting)
                return false;

            return UsernameViewModel.IsValid && GUIDViewModel.IsValid && PasswordViewModel.IsValid;
        }
        public EPUSettingViewModel(ISharedSettingsHandler sharedSettingsHandler) : base(sharedSettingsHandler, SharedSettingEnum.EPU)
        {
            // Uses the handler and setting kind already set by the base constructor; a null result
            // means nothing is stored yet, and the boxes stay empty.
            EPUConfiguration? epu = (EPUConfiguration?)_sharedSettingsHandler.GetSharedSettingValue(_sharedSetting);

            _sharedSettingsHandler = sharedSettingsHandler;


            UsernameViewModel = new TextBoxViewModel();
            GUIDViewModel = new GuidTextBoxViewModel();
            PasswordViewModel = new PasswordTextBoxViewModel(false, false, false, 0);

            // Subscribed before InitEpuSetting runs, so filling in the stored values can raise
            // these events and set ConfigurationChanged.
            UsernameViewModel.PropertyChanged += UsernameViewModel_PropertyChanged;
            GUIDViewModel.PropertyChanged += GUIDViewModel_PropertyChanged;
            PasswordViewModel.PropertyChanged += PasswordViewModel_PropertyChanged;


            if (epu != null)
                InitEpuSetting(epu);

            // Reset last so that the load itself does not enable Save.
            ConfigurationChanged = false;
        }

        private void InitEpuSetting(EPUConfiguration epuConfiguration)
        {
            UsernameViewModel.Text = epuConfiguration.Username;
            PasswordViewModel.InitialPassword = epuConfiguration.Password;
            GUIDViewModel.Text = epuConfiguration.APIKey;
        }


        internal override IConfiguration GetConfiguration() => new EPUConfiguration(UsernameViewModel.Text, PasswordViewModel.Text, GUIDViewModel.Text);

        /// <summary>
        /// Any property change on a box sets the flag, not only a change to its text.
        /// </summary>
        private void UsernameViewModel_PropertyChanged(object? s, PropertyChangedEventArgs e) => ConfigurationChanged = true;
        private void GUIDViewModel_PropertyChanged(object? s, PropertyChangedEventArgs e) => ConfigurationChanged = true;
        private void PasswordViewModel_PropertyChanged(object? s, PropertyChangedEventArgs e) => ConfigurationChanged = true;

    }
}
