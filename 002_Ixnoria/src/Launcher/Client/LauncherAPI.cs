using Ixnoria.Launcher.Client.Cryptography;
using Ixnoria.Utils;
using Ixnoria.Utils.Encryption;
using System;
using System.Linq;
using System.Runtime.InteropServices;

namespace Ixnoria.Launcher.Client
{
    /// <summary>
    /// Represents the API for launching applications through the launcher.
    /// </summary>
    [ComVisible(true)]
    [Guid("99C02C1C-DF7F-4E27-BF88-D0BB2BFA1A67")]
    public class LauncherAPI
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LauncherAPI"/> class.
        /// </summary>
        public LauncherAPI()
        {


        }

        /// <summary>
        /// Determines if the current application was started by the launcher.
        /// </summary>
        /// <param name="ignore">Whether to ignore the check and always return true.</param>
        /// <param name="arg">Launch argument to check.</param>
        /// <param name="applicationName">Name of the application.</param>
        /// <returns>True if started by launcher, otherwise false.</returns>
        [ComVisible(true)]
        public bool IsStartedByLauncher(bool ignore, string arg, string applicationName)
        {
            // The check passes only when the single argument equals the launch argument exactly; a
            // null arg simply fails the comparison and leads to starting the launcher.
            return IsStartedByLauncher(ignore, () => arg == CommonConstant.APPLICATION_LAUNCH_ARG, applicationName);
        }

        /// <summary>
        /// Determines if the current application was started by the launcher.
        /// </summary>
        /// <param name="ignore">Whether to ignore the check and always return true.</param>
        /// <param name="args">Launch arguments to check.</param>
        /// <param name="applicationName">Name of the application.</param>
        /// <returns>True if started by launcher, otherwise false.</returns>
        [ComVisible(true)]
        public bool IsStartedByLauncher(bool ignore, string[] args, string applicationName)
        {
            // Args must not be null: Contains is evaluated lazily inside the checker and would
            // throw there, not here.
            return IsStartedByLauncher(ignore, () => args.Contains(CommonConstant.APPLICATION_LAUNCH_ARG), applicationName);
        }

        /// <summary>
        /// Determines if the current application was started by the launcher.
        /// </summary>
        /// <param name="ignore">Whether to ignore the check and always return true.</param>
        /// <param name="argsChecker">Function to check for the launch argument.</param>
        /// <param name="applicationName">Name of the application.</param>
        /// <returns>True if started by launcher, otherwise false.</returns>
        private bool IsStartedByLauncher(bool ignore, Func<bool> argsChecker, string applicationName)
        {
            // Ignore short-circuits everything, so no argument check runs and the launcher is
            // never started.
            if (ignore) return true;

            if (argsChecker()) return true;

            // When the argument is missing, the launcher is asked through its URI protocol to
            // start this application on the app's behalf.
            var r = UriProcessStarter.StartProcess($"{CommonConstant.PROTOCOL_NAME}://{applicationName}");

            // A non-null process means the launcher took over the start, so the caller is reported
            // as not started by the launcher.
            if (r != null)
            {
                return false;
            }

            // Reached also when Process.Start returns null, which happens when the shell reuses an
            // existing process; that case counts as started by the launcher.
            return true;
        }
    }
}
