using Ixnoria.Common.Log;
using Ixnoria.Utils.ExtensionMethods;
using Microsoft.Win32;
using System.IO.Compression;
using System.Security.AccessControl;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;

namespace Ixnoria.Launcher.Client.Protocol
{
    /// <summary>
    /// Looks for the protocol's key under HKEY_CLASSES_ROOT.
    /// </summary>
    public static class ProtocolChecker
    {
        public static ProtocolCheckResultEnum CheckIfExists(string protocolName)
        {
            try
            {
                using RegistryKey key = Registry.ClassesRoot.OpenSubKey(protocolName);

                return key?.GetValue("URL Protocol") != null ? ProtocolCheckResultEnum.Found : ProtocolCheckResultEnum.NotFound;
            }
            catch (System.Exception)
            {
                // No registry on this system, or no right to read it.
                return ProtocolCheckResultEnum.Error;
            }
        }
    }
}
