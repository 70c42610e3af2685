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
    /// Has no members.
    /// </summary>
    public static class ProtocolChecker
    {
    }
}
