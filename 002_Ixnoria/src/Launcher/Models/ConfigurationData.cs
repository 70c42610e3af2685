/*
 * Pairs a SharedSettingEnum with a ConfigurationStateEnum and raises StateChanged whenever State
 * is set to a different value.
 */
using Ixnoria.Common.Shared.Abstractions.Enums;
using System;

namespace Ixnoria.Launcher.Models
{
    public class ConfigurationData
    {
        private ConfigurationStateEnum _state;
        private SharedSettingEnum _settingType;

        public event Action StateChanged;

        public SharedSettingEnum SettingType
        {
            get
            {
                return _settingType;
            }

            set
            {
                _settingType = value;
            }
        }

        public ConfigurationStateEnum State
        {
            get
            {
                return _state;
            }

            set
            {
                // Assigning the current value again does nothing, so listeners hear only real
                // transitions.
                if (_state != value)
                {
                    _state = value;
                    StateChanged?.Invoke();
                }
            }
        }

        public ConfigurationData(SharedSettingEnum settingType, ConfigurationStateEnum state)
        {
            SettingType = settingType;
            // State is set through the property, but no handler can be subscribed yet, so no event
            // fires during construction.
            State = state;
        }
    }
}
