using Ixnoria.Common.Log;
using Microsoft.Win32;
using System;

namespace Ixnoria.Launcher.Common.Protocol
{
    public static partial class ProtocolHandler
    {
        /// <summary>
        /// Writes the same keys as the .reg file of CreateRegFile.
        /// </summary>
        private static ProtocolRegisterStatusEnum RegisterWin7or10(string protocolName, string exeFullPath)
        {
            try
            {
                using RegistryKey key = Registry.ClassesRoot.CreateSubKey(protocolName);
                key.SetValue(string.Empty, "URL:" + protocolName);
                key.SetValue("URL Protocol", string.Empty);

                using (RegistryKey icon = key.CreateSubKey("DefaultIcon"))
                {
                    icon.SetValue(string.Empty, exeFullPath + ",0");
                }

                using (RegistryKey command = key.CreateSubKey(@"shell\open\command"))
                {
                    // The path is quoted so it can contain spaces, and "%1" passes the whole URL
                    // as one argument.
                    command.SetValue(string.Empty, "\"" + exeFullPath + "\" \"%1\"");
                }
            }
            catch (Exception exception)
            {
                // Any failure, including denied registry access, ends as FailedToRegister. Keys
                // written before the failure remain.
                ActiveLogger.Instance.LogError(exception);

                return ProtocolRegisterStatusEnum.FailedToRegister;
            }

            return ProtocolRegisterStatusEnum.Registered;
        }
    }
}
