using Microsoft.Win32;
using System;
using System.IO;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.Managers
{
    /// <summary>
    /// Checks that the launcher starts with Windows: its shortcut in the user's Startup folder, and
    /// that shortcut not turned off in the Explorer's StartupApproved key.
    /// </summary>
    public static class AutostartShortcutChecker
    {
        private const string SHORTCUT_NAME = "Ixnoria Launcher.lnk";
        private const string STARTUP_APPROVED_KEY = @"Software\Microsoft\Windows\CurrentVersion\Explorer\StartupApproved\StartupFolder";

        /// <summary>
        /// Raised with every status other than Enabled.
        /// </summary>
        public static event Func<AutostartStatus, Task> AutostartStatusSetWithFailure;

        public static async Task<AutostartStatus> CheckAutostartShortcutStatus()
        {
            AutostartStatus status = ReadStatus();
            if (status != AutostartStatus.Enabled && AutostartStatusSetWithFailure != null)
            {
                await AutostartStatusSetWithFailure(status);
            }

            return status;
        }

        private static AutostartStatus ReadStatus()
        {
            try
            {
                string startupFolder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                if (string.IsNullOrEmpty(startupFolder) || !File.Exists(Path.Combine(startupFolder, SHORTCUT_NAME)))
                {
                    return AutostartStatus.ShortcutNotFound;
                }

                using RegistryKey key = Registry.CurrentUser.OpenSubKey(STARTUP_APPROVED_KEY);
                if (key?.GetValue(SHORTCUT_NAME) is not byte[] value || value.Length == 0)
                {
                    return AutostartStatus.RegistryKeyNotFound;
                }

                // The first byte is even (02, 06) while the entry is enabled and odd (03, 07) once
                // the user turns it off.
                return value[0] % 2 == 0 ? AutostartStatus.Enabled : AutostartStatus.Disabled;
            }
            catch (Exception)
            {
                return AutostartStatus.Error;
            }
        }
    }
}
