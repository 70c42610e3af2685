using System.Runtime.CompilerServices;

namespace Ixnoria.Common.Log
{
    /// <summary>
    /// The other call forms the code logs with: short names on a producer (ActiveLogger.Instance.LogInfo/LogWarn)
    /// and an error with its source member and line given by the caller.
    /// </summary>
    public static class LogExtensions
    {
        public static void LogInfo(this ILogProducer producer, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
            => producer.Log(msg, filePath, memberName, line);

        public static void LogWarn(this ILogProducer producer, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
            => producer.LogWarning(msg, filePath, memberName, line);

        public static void LogError(this ILogProducer producer, string msg, string details, string filePath, string memberName, int line)
            => producer.LogError(msg + " " + details, filePath, memberName, line);

        public static void LogError(this ILoggable loggable, string msg, Exception ex, string source, int lineNumber, [CallerFilePath] string filePath = null)
            => ActiveLogger.Instance.LogError(msg, ex, ILoggableExtensions.CsFileWithRuntimeType(loggable, filePath), source, lineNumber);
    }
}
