/*
 * Reads a database connection timeout in seconds from a launcher-params.txt text file and applies
 * it to the launcher's main database configuration and to four shared database settings, then
 * passes control to the success handler. Handle runs SetConnectionTimeout, which gets the number
 * through GetSettingInt. Only when a valid value is found does it store that value in
 * CustomConsts.CONNECTION_TIMEOUT, in the saved launcher configuration and in each shared setting.
 * A missing file, line or number stops only the timeout update, and start-up still moves on.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Constants;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.SharedSetting;
using System;
using System.IO;
using System.Linq;

namespace Ixnoria.Launcher.Core.InitHandlers
{
    internal class InitialiConfigHandler : InitHandlerBase, ILoggable
    {
        private ISharedSettingsHandler _settingsHandler;
        private ILauncherConfiguration _launcherConfiguration;
        public InitialiConfigHandler(ISharedSettingsHandler settingsHandler, ILauncherConfiguration launcherConfiguration) : base(ActionTypeEnum.InitializationStarted, InitializationStatusEnum.CustomConfiguration)
        {
            _settingsHandler = settingsHandler;
            _launcherConfiguration = launcherConfiguration;
        }

        public override void Handle(object data)
        {
            // Failures inside SetConnectionTimeout are logged and caught there, so the success
            // handler is reached whether or not a timeout was applied.
            SetConnectionTimeout();
            OnSuccessHandler?.HandleWithAction(null);
        }

        private void SetConnectionTimeout()
        {
            this.Log();

            int connectionTimeout = 5;

            try
            {
                int? setting = GetSettingInt("timeoutDatabaseConnectionSeconds");
                if (setting == null)
                {
                    return;
                }
                connectionTimeout = setting.Value;
                CustomConsts.CONNECTION_TIMEOUT = connectionTimeout;
                this.Log($"Uzyskano timeżaut bazy danych wynoszący {connectionTimeout} sekund");
            }
            catch (Exception e)
            {
                this.LogError(e);
                return;
            }

            // Each connection is set inside its own try block, so a failure saving one
            // configuration does not stop the others from getting the timeout.
            SetMainConnection(connectionTimeout);
            SetConnection(connectionTimeout, SharedSettingEnum.ThirdPartyDatabase);
            SetConnection(connectionTimeout, SharedSettingEnum.ThirdPartyDatabaseSzablony);
            SetConnection(connectionTimeout, SharedSettingEnum.ThirdPartyDatabaseSkany);
            SetConnection(connectionTimeout, SharedSettingEnum.OldIxnoria);
        }

        private void SetMainConnection(int connectionTimeout)
        {
            try
            {             
                _launcherConfiguration.Settings.IxnoriaDatabaseConfiguration.TimeoutSeconds = connectionTimeout;
                _launcherConfiguration.SaveConfigurationToFile();
            }
            catch (Exception e)
            {
                this.LogError(e);
            }
        }

        private void SetConnection(int connectionTimeout, SharedSettingEnum type)
        {
            try
            {
                // The shared value is cast to a database configuration, changed and assigned back;
                // a value of another type throws and is only logged.
                var setting = (Ixnoria.Common.Configuration.DatabaseConfiguration)_settingsHandler.GetSharedSettingValue(type);
                setting.TimeoutSeconds = connectionTimeout;
                _settingsHandler.AssignSetting(type, setting);
            }
            catch (Exception e) 
            {
                this.LogError($"Ustawianie timeżautu bazy danych dla {type} na {connectionTimeout} sekund", e);
            }
        }

        private int? GetSettingInt(string settingName)
        {
            if (!File.Exists(@"launcher-params.txt"))
            {
                this.LogWarning("Missing launcher-params.txt file");
                return null;
            }

            // The path is relative, so the file is looked up in the current working directory;
            // lines are split on the platform newline and blank lines are dropped.
            var lines = File.ReadAllText(@"launcher-params.txt").Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
            // Matching is by prefix, so the first line that begins with the name wins, e.g.
            // timeoutDatabaseConnectionSeconds=30.
            var setting = lines.FirstOrDefault(x => x.StartsWith(settingName));

            if (setting == null)
            {
                this.LogWarning($"Brak informacji o ustawieniu {settingName}");
                return null;
            }

            var settingValue = 0;
            // Split('=')[1] is the text between the first and second '=', so name=30 yields 30,
            // which int.TryParse accepts even with surrounding spaces. A line with no '=' throws
            // IndexOutOfRangeException, which SetConnectionTimeout catches and logs.
            if (!int.TryParse(setting.Split('=')[1], out settingValue))
            {
                this.LogWarning($"Błąd podczas odczytywania ustawienia {settingName} z wartością {setting.Split('=')[1]}");
                return null;
            }

            return settingValue;
        }
    }
}
