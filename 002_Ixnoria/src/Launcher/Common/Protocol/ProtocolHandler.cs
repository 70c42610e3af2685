/*
 * Handles the launcher's custom URL protocol in Windows. Register checks the OS version and any
 * existing registration before handing off to RegisterWin7or10. CreateRegFile writes a .reg script
 * whose open command points at the client executable, and GenerateProtocolReg builds that script
 * text.
 */
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Client.Protocol;
using Ixnoria.Launcher.Common.Checkers;
using System;
using System.Diagnostics;
using System.IO;

namespace Ixnoria.Launcher.Common.Protocol
{
    public static partial class ProtocolHandler
    {
        public static ProtocolCheckResultEnum CheckIfExists()
        {
            return ProtocolChecker.CheckIfExists(CommonConstant.PROTOCOL_NAME);
        }

        public static ProtocolRegisterStatusEnum Register(string fullLauncherExePath)
        {
            WindowsVersionEnum windowsVersion = WindowsVersionChecker.CheckWindowsVersion();

            // Only Windows 7 and 10 are handled. Any other version returns before the registry is
            // checked or changed.
            if (windowsVersion != WindowsVersionEnum.Win7 && windowsVersion != WindowsVersionEnum.Win10)
            {
                return ProtocolRegisterStatusEnum.UnsupportedOSDetected;
            }

            // An existing registration is left as it is, even if it points at another executable.
            if (ProtocolChecker.CheckIfExists(CommonConstant.PROTOCOL_NAME) == ProtocolCheckResultEnum.Found)
            {
                return ProtocolRegisterStatusEnum.AlreadyExists;
            }

            return RegisterWin7or10(CommonConstant.PROTOCOL_NAME, fullLauncherExePath);
        }

        /// <summary>
        /// fileFullPath must end with .reg
        /// </summary>
        public static bool CreateRegFile(string fileFullPath)
        {
            ActiveLogger.Instance.Log("Utworzenie pliku " + fileFullPath + ".");

            try
            {
                // Targets the running executable's path with "IxnoriaLauncher" replaced by
                // "IxnoriaClient". For example, C:\App\IxnoriaLauncher.exe becomes
                // C:\App\IxnoriaClient.exe; every occurrence is replaced, including directory
                // names.
                string content = GenerateProtocolReg(
                    CommonConstant.PROTOCOL_NAME, 
                    Process.GetCurrentProcess().MainModule.FileName.Replace("IxnoriaLauncher", "IxnoriaClient"));

                // An existing file at this path is overwritten.
                File.WriteAllText(fileFullPath, content);
            }
            catch (Exception exception)
            {
                ActiveLogger.Instance.LogError(exception);

                return false;
            }

            ActiveLogger.Instance.Log("Plik " + fileFullPath + " utworzony.");

            return true;
        }

        private static string GenerateProtocolReg(string protocolName, string exeFullPath)
        {
            // The .reg string syntax needs backslashes and quotes escaped, so
            // C:\App\IxnoriaClient.exe becomes C:\\App\\IxnoriaClient.exe. Backslashes are doubled
            // first so that the backslashes added before quotes are not doubled again.
            exeFullPath = exeFullPath.Replace("\\", "\\\\").Replace("\"", "\\\"");

            // The open command quotes %1 so that Windows passes the whole URL as a single
            // argument. DefaultIcon uses icon 0 of the executable.
            return
@"Windows Registry Editor Version 5.00
[HKEY_CLASSES_ROOT\" + protocolName + @"]
@=""URL:" + protocolName + @"""
""URL Protocol""=""""
""EditFlags""=hex:02,00,00,00

[HKEY_CLASSES_ROOT\" + protocolName + @"\DefaultIcon]
@=""" + exeFullPath + @",0"""+ @"

[HKEY_CLASSES_ROOT\" + protocolName + @"\shell]
[HKEY_CLASSES_ROOT\" + protocolName + @"\shell\open]

[HKEY_CLASSES_ROOT\" + protocolName + @"\shell\open\command]
@=""" + exeFullPath + @"  \""" + @"%1\""""";
        }
    }
}
