using System.Runtime.CompilerServices;
using Ixnoria.Common.Log;

namespace Ixnoria.Overlord
{
    /// <summary>
    /// The kind of database operation a handler's log line tells of.
    /// </summary>
    public enum Method
    {
        Select,
        Insert,
        Update,
        Delete
    }

    /// <summary>
    /// The program whose database a handler's log line tells of.
    /// </summary>
    public enum Location
    {
        KK,
        KSQL
    }

    internal static class OperationLogExtensions
    {
        /// <summary>
        /// Logs the message prefixed with the program and the operation, at the given line.
        /// </summary>
        public static void Log(this ILoggable loggable, string msg, Method method, Location location, int line, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null)
        {
            loggable.Log($"[{location}][{method}] {msg}", filePath, memberName, line);
        }
    }
}
