using Ixnoria.Launcher.Client.Protocol;
using System.Diagnostics;

namespace Ixnoria.Launcher.Client
{
    public partial class EntryPoint<T>
    {
        private Stopwatch _stopwatch;

        /// <summary>
        /// The launcher is installed when its ixnoria:// protocol is registered.
        /// </summary>
        public static bool IsLauncherInstalled()
        {
            return ProtocolChecker.CheckIfExists(CommonConstant.PROTOCOL_NAME) == ProtocolCheckResultEnum.Found;
        }
    }
}
