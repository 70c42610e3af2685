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

namespace Ixnoria.Common.Log
{
    /// <summary>
    /// The informational and warning forms in which the cross-process communication logs through a producer.
    /// </summary>
    public static class LogProducerExtensions
    {
        public static void LogInfo(this ILogProducer producer, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
            => producer.Log(msg, filePath, memberName, line);

        public static void LogWarn(this ILogProducer producer, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
            => producer.LogWarning(msg, filePath, memberName, line);
    }
}
