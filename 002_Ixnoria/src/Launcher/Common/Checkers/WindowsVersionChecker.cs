using Ixnoria.Common.Log;
using System;

namespace Ixnoria.Launcher.Common.Checkers
{
    class WindowsVersionChecker : ILoggable
    {
        public static WindowsVersionEnum CheckWindowsVersion()
        {
            // Get version Information
            OperatingSystem osInfo = Environment.OSVersion;
            ActiveLogger.Instance.Log(string.Format("OS detected: {0}", osInfo),"OS detection", "Log", 26);
            
            // Check if OS is NT or win 32
            if (osInfo.Platform != PlatformID.Win32NT)
            {
                //Not NT or Win32
                ActiveLogger.Instance.LogError(string.Format("Not Windows NT OS, unsupported platform: {0}", osInfo.Platform),"OS detection", "Error", 30);
                return WindowsVersionEnum.Unknown; // IF not, something went wrong and we wont support that
            }

            // Get the OS Version
            Version osVersion = osInfo.Version;
            WindowsVersionEnum windowsVersion;
            // Get Operative System
            switch (osVersion.Major)
            {
                // Major
                // Win Vista / Win 7 / Win 8
                case 6:
                    // Major version 6 covers several releases told apart by minor: 0 Vista, 1
                    // Windows 7, 2 Windows 8, any other minor Windows 8.1.
                    windowsVersion = osVersion.Minor == 0 ? //Minor
                                     WindowsVersionEnum.Vista :
                                     osVersion.Minor == 1 ?
                                     WindowsVersionEnum.Win7 :
                                     osVersion.Minor == 2 ?
                                     WindowsVersionEnum.Win8 :
                                     WindowsVersionEnum.Win8dot1;
                    break;
                // Win 10
                case 10:
                    windowsVersion = WindowsVersionEnum.Win10;
                    break;
                // Default - not supported windows version
                default:
                    // Older releases such as XP with major 5 end up here as unknown.
                    windowsVersion = WindowsVersionEnum.Unknown;
                    break;
            }
            // Logging the data and returning the version
            ActiveLogger.Instance.Log(string.Format("Windows version information {0} - deducted {1}.", osInfo, windowsVersion), "OS information", "Log", 49);
            return windowsVersion;
        }
    }
}
