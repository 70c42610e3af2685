using Ixnoria.Common.Log;

namespace Ixnoria.Launcher.Client
{
    /// <summary>
    /// A class responsible for starting processes using URIs.
    /// </summary>
    public class UriProcessStarter
    {
        /// <summary>
        /// Starts the launcher process.
        /// </summary>
        /// <param name="args">Optional arguments appended to the launcher URI.</param>
        /// <returns>The started launcher process, or null if it failed to start.</returns>
        public static System.Diagnostics.Process StartLauncher(string args = null)
        {
            // With args null the URI is just the protocol and "://", which opens the launcher with
            // no application.
            return UriProcessStarter.StartProcess(CommonConstant.PROTOCOL_NAME + "://" + args);
        }

        /// <summary>
        /// Starts the launcher process with a specified application.
        /// </summary>
        /// <param name="applicationName">Name of the application to start after launching.</param>
        /// <returns>The started launcher process, or null if it failed to start.</returns>
        public static System.Diagnostics.Process StartLauncherWithApplication(string applicationName)
        {
            return UriProcessStarter.StartProcess(CommonConstant.PROTOCOL_NAME + "://" + applicationName);
        }

        /// <summary>
        /// Starts the launcher process with a specified application and additional arguments.
        /// </summary>
        /// <param name="applicationName">Name of the application to start after launching.</param>
        /// <param name="args">Additional arguments to pass to the launcher.</param>
        /// <returns>The started launcher process, or null if it failed to start.</returns>
        public static System.Diagnostics.Process StartLauncherWithApplication(string applicationName, string args)
        {
            // Application and args are joined with a slash into one URI path; neither is escaped,
            // so the caller must pass URI-safe text.
            return UriProcessStarter.StartProcess(CommonConstant.PROTOCOL_NAME + "://" + applicationName + "/" + args);
        }

        /// <summary>
        /// Gets an existing launcher process if there is one running.
        /// </summary>
        /// <returns>The running launcher process, or null if there isn't one or if there are multiple running processes.</returns>
        public static System.Diagnostics.Process GetExistingProcessIfAny()
        {
            var processes = System.Diagnostics.Process.GetProcessesByName(CommonConstant.LAUNCHER_PROCESS_NAME);

            // Zero or several matching processes both yield null, so a caller cannot tell those
            // cases apart.
            if (processes.Length != 1) return null;

            return processes[0];
        }

        /// <summary>
        /// Starts a process using a specified URI and optional arguments.
        /// </summary>
        /// <param name="uri">The URI or file path to start.</param>
        /// <param name="args">Optional arguments to pass to the process.</param>
        /// <returns>The started process, or null if it failed to start.</returns>
        public static System.Diagnostics.Process StartProcess(string uri, string args = null)
        {
            var prc = new System.Diagnostics.ProcessStartInfo();
            prc.Arguments = args ?? "";
            prc.FileName = uri;
            // Shell execution is required so Windows resolves the protocol handler for the URI
            // instead of treating it as an executable path.
            prc.UseShellExecute = true;
            // Can return null when no new process is created, and throws if nothing is registered
            // for the protocol.
            return System.Diagnostics.Process.Start(prc);
        }
    }
}
