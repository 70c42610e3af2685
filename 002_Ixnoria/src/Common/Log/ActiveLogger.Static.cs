using System;
using System.Runtime.CompilerServices;

namespace Ixnoria.Common.Log
{
    /// <summary>
    /// The static forms in which the web clients log through the process-wide logger.
    /// </summary>
    public partial class ActiveLogger
    {
        /// <summary>
        /// True once a producer is installed (by Initialize or by the first message) or someone listens to the logs.
        /// </summary>
        public static bool IsEnabled()
        {
            var logger = (ActiveLogger)Instance;
            return logger._innerLogger != null || logger.LogProduced != null;
        }

        public static void LogInfo(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
            => Instance.Log(msg, filePath, memberName, line);

        public static void LogError(Exception ex)
            => Instance.LogError(ex);
    }
}
