/*
 * Holds what a settings navigation button binds to: its label, the command it runs, the setting
 * kind it stands for, and a completion level read from the configuration data passed in. All of
 * these come from the constructor. Only the completion level can change later, because it is read
 * from the shared configuration object on each access.
 */
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.Models;
using System.Windows.Input;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels
{
    public partial class ButtonGoToSettingViewModel : ViewModelBase
    {
        private readonly ConfigurationData _configurationData;

        public ButtonGoToSettingViewModel(ConfigurationData configurationData, string? buttonName, ICommand? goToSettingViewCommand, SharedSettingEnum settingType)
        {
            _configurationData = configurationData;
            ButtonName = buttonName;
            GoToSettingViewCommand = goToSettingViewCommand;
            SettingType = settingType;
        }

        /// <summary>
        /// Not stored: each read returns the current State of the supplied configuration data, but
        /// this getter raises no change notification of its own.
        /// </summary>
        public ConfigurationStateEnum CompletionLevel => _configurationData.State;

        public ICommand? GoToSettingViewCommand { get; private set; }

        /// <summary>
        /// The constructor always overwrites this default with the passed name, even when that name
        /// is null.
        /// </summary>
        public string? ButtonName { get; private set; } = "Test";

        public SharedSettingEnum SettingType { get; private set; } = SharedSettingEnum.None;

        private void GoToSettingView()
        {
            Notify(SharedSettingEnum.EPU.ToString());
        }
    }
}
