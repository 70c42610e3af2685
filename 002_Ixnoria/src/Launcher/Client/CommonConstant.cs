/*
 * String constants shared by the launcher client; EntryPoint compares the launch identification
 * against APPLICATION_LAUNCH_ARG.
 */
namespace Ixnoria.Launcher.Client
{
    public static class CommonConstant
    {
        public static readonly string BEFORE_UPDATING_CORE_EVENT_NAME = "CORE_FILES_WILL_BE_UPDATED";
        public static readonly string RELOADER_STARTED_EVENT_NAME = "RELOADER_HAS_BEEN_STARTED";
        public static readonly string LAUNCHER_PROCESS_NAME = "IxnoriaLauncherClient";
        public static readonly string PROTOCOL_NAME = "ixnoria";
        /// <summary>
        /// ParseArguments rejects a start unless the parsed identification equals this value
        /// exactly, case included.
        /// </summary>
        public static readonly string APPLICATION_LAUNCH_ARG = "RUN";
        /// <summary>
        /// The reloader application, which CoreUpdater updates beside the launcher.
        /// </summary>
        public static readonly string APP_NAME = "Reloader";
    }
}
