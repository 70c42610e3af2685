/*
 * Records log entries at debug, normal, warning and error level, and exposes the LogProduced event
 * so that ILogConsumer subscribers can receive Log objects. Every method takes caller-info
 * attributes, so the compiler fills in the source file, member name and line of the call site
 * unless the caller passes them explicitly. Exception overloads sit beside message overloads, and
 * GetExceptionParser exposes the formatter for exceptions.
 */
namespace Ixnoria.Common.Log
{
    using System;
    using System.Runtime.CompilerServices;
    using global::Ixnoria.Common.Log.Interfaces;

    public interface ILogProducer
    {
        event Action<Log> LogProduced;

        /// <summary>
        /// Only LogDebug takes an explicit LogType, so the caller chooses the severity of the debug
        /// entry.
        /// </summary>
        void LogDebug(
            LogType type,
            string msg,
            [CallerFilePath] string filePath = null,
            [CallerMemberName] string memberName = null,
            [CallerLineNumber] int line = 0);

        /// <summary>
        /// msg defaults to null, so a bare Log() call is valid and still records its call site.
        /// </summary>
        void Log(
            string msg = null,
            [CallerFilePath] string filePath = null,
            [CallerMemberName] string memberName = null,
            [CallerLineNumber] int line = 0);

        void LogError(
            string msg,
            [CallerFilePath] string filePath = null,
            [CallerMemberName] string memberName = null,
            [CallerLineNumber] int line = 0);

        /// <summary>
        /// The exception-only and message-plus-exception overloads let a caller hand over the
        /// exception object instead of formatting it into text first.
        /// </summary>
        void LogError(
            Exception ex,
            [CallerFilePath] string filePath = null,
            [CallerMemberName] string memberName = null,
            [CallerLineNumber] int line = 0);

        void LogError(
            string msg,
            Exception ex,
            [CallerFilePath] string filePath = null,
            [CallerMemberName] string memberName = null,
            [CallerLineNumber] int line = 0);

        void LogWarning(
            string msg,
            [CallerFilePath] string filePath = null,
            [CallerMemberName] string memberName = null,
            [CallerLineNumber] int line = 0);

        void LogWarning(
            Exception ex,
            [CallerFilePath] string filePath = null,
            [CallerMemberName] string memberName = null,
            [CallerLineNumber] int line = 0);

        void LogWarning(
            string msg,
            Exception ex,
            [CallerFilePath] string filePath = null,
            [CallerMemberName] string memberName = null,
            [CallerLineNumber] int line = 0);

        /// <summary>
        /// ClearThreadName undoes the name set here.
        /// </summary>
        void SetThreadName(string name);

        void ClearThreadName();

        IExceptionParser GetExceptionParser();
    }
}
