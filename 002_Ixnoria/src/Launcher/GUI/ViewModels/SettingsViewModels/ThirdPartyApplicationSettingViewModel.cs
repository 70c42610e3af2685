/*
 * Edits the ThirdPartyApplication shared setting, which is a single full path to an application.
 * The constructor reads the effective ThirdPartyApplicationConfiguration and copies its FullPath
 * into ApplicationPath. It then clears ConfigurationChanged, because the ApplicationPath setter
 * always sets it. Save only needs an edit and no running operation, while test also needs a
 * non-blank path to an existing file. GetConfiguration wraps the current path in a new
 * configuration.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels;
using System.IO;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
    public class ThirdPartyApplicationSettingViewModel : SettingViewModelBase, global::Ixnoria.Common.Log.ILoggable
    {
        private string _applicationPath;

        public string ApplicationPath
        {
            get { return _applicationPath; }
            set
            {
                // Any assignment, including null, marks the setting as changed.
                _applicationPath = value;
                ConfigurationChanged = true;
                OnPropertyChanged(nameof(ApplicationPath));
            }
        }

        internal override bool CanExecuteSaveCommand()
        {
            if (IsExecuting || ConfigurationChanged == false)
            {
                return false;
            }

            // The path is not checked here, so a blank or missing path can still be saved.
            return true;
        }

        internal override bool CanExecuteTestCommand()
        {
            if (IsExecuting)
            {
                return false;
            }

            // File.Exists checks the disk on each evaluation, so deleting the file disables test.
            return !string.IsNullOrWhiteSpace(ApplicationPath)
                   && File.Exists(ApplicationPath)
                   && IsExecuting == false;
        }

        public ThirdPartyApplicationSettingViewModel(ISharedSettingsHandler sharedSettingsHandler) : base(sharedSettingsHandler, global::Ixnoria.Common.Shared.Abstractions.Enums.SharedSettingEnum.ThirdPartyApplication)
        {
            // A null handler or a null stored value both leave ApplicationPath null.
            var thirdPartyAppEffectiveValue = (ThirdPartyApplicationConfiguration)_sharedSettingsHandler
                ?.GetSharedSettingValue(_sharedSetting);

            ApplicationPath = thirdPartyAppEffectiveValue?.FullPath;
            // Resets the flag set by the ApplicationPath assignment above, so loading is not
            // treated as an edit.
            ConfigurationChanged = false;
        }

        internal override IConfiguration GetConfiguration()
        {
            return new ThirdPartyApplicationConfiguration() { FullPath = ApplicationPath };
        }
    }
}
