/*
 * Lets any ILoggable log through ActiveLogger.Instance with calls such as this.LogError(...),
 * where the compiler fills in the caller's file, member and line. Each method replaces the full
 * file path with a label made of the file name and the object's runtime type, so an inherited
 * method logs under the derived class. PerformOperation uses the same label when it wraps a
 * failing action in a DetailedException.
 */
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace Ixnoria.Common.Log
{
    public static class ILoggableExtensions
    {
        public static void Log(this ILoggable loggable, string msg = null, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            // Example: a call from /src/Jobs/Runner.cs on a SubRunner instance records the file as
            // Runner.cs (SubRunner).
            ActiveLogger.Instance.Log(msg, CsFileWithRuntimeType(loggable, filePath), memberName, line);
        }

        /// <summary>
        /// switch_value names the error (e.g. "Execute_Script_Error") and leads the message.
        /// </summary>
        public static void LogError(this ILoggable loggable, string msg = null, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0, string switch_value = null)
        {
            // With switch_value "Execute_Script_Error" and msg "timeout", the logged text is
            // "Execute_Script_Error: timeout". Without switch_value, msg passes through unchanged.
            ActiveLogger.Instance.LogError(switch_value == null ? msg : $"{switch_value}: {msg}", CsFileWithRuntimeType(loggable, filePath), memberName, line);
        }

        public static void LogError(this ILoggable loggable, Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0, string postfix = null, string switch_value = null)
        {
            // Without switch_value, the exception is logged alone and postfix is ignored. With it,
            // the message becomes either switch_value or "switch_value (postfix)" and is logged
            // together with the exception.
            if (switch_value == null)
                ActiveLogger.Instance.LogError(ex, CsFileWithRuntimeType(loggable, filePath), memberName, line);
            else
                ActiveLogger.Instance.LogError(postfix == null ? switch_value : $"{switch_value} ({postfix})", ex, CsFileWithRuntimeType(loggable, filePath), memberName, line);
        }

        public static void LogError(this ILoggable loggable, string msg, Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            ActiveLogger.Instance.LogError(msg, ex, CsFileWithRuntimeType(loggable, filePath), memberName, line);
        }

        public static void LogWarning(this ILoggable loggable, string msg = null, [CallerFilePath] string filePath = null, [CallerMemberName] string methodName = null, [CallerLineNumber] int line = 0)
        {
            ActiveLogger.Instance.LogWarning(msg, CsFileWithRuntimeType(loggable, filePath), methodName, line);
        }

        public static void LogWarning(this ILoggable loggable, Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            ActiveLogger.Instance.LogWarning(ex, CsFileWithRuntimeType(loggable, filePath), memberName, line);
        }

        public static void LogWarning(this ILoggable loggable, string msg, Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            ActiveLogger.Instance.LogWarning(msg, ex, CsFileWithRuntimeType(loggable, filePath), memberName, line);
        }

        public static void LogDebug(this ILoggable loggable, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            // Always logs with LogType.Info; this overload offers no way to choose another type.
            ActiveLogger.Instance.LogDebug(LogType.Info, msg, CsFileWithRuntimeType(loggable, filePath), memberName, line);
        }

        /// <summary>
        /// The loggable serves only as the extension target; the name is set through ActiveLogger
        /// whichever object calls.
        /// </summary>
        public static void SetThreadName(this ILoggable loggable, string name)
        {
            ActiveLogger.Instance.SetThreadName(name);
        }

        public static void ClearThreadName(this ILoggable loggable)
        {
            ActiveLogger.Instance.ClearThreadName();
        }

        /// <summary>
        /// Runs the action and, on any exception, throws a DetailedException whose message comes
        /// from the factory and whose inner exception is the original. The factory is called only
        /// when the action fails.
        /// </summary>
        public static void PerformOperation(this ILoggable loggable, Action operation, Func<string> exceptionMessageFactory, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            try
            {
                operation();
            }
            catch (Exception ex)
            {
                string csFile = CsFileWithRuntimeType(loggable, filePath);
                throw new DetailedException(exceptionMessageFactory(), ex, csFile, memberName, line);
            }
        }

        internal static string CsFileWithRuntimeType(ILoggable loggable, string filePath)
        {
            try
            {
                // A null path yields a label of just " (TypeName)" because of the empty-string
                // fallback.
                return (Path.GetFileName(filePath) ?? "") + " (" + loggable.GetType().Name + ")";
            }
            catch
            {
                // If building the label throws, for example on a null loggable, the raw caller
                // path is used instead.
                return filePath;
            }
        }
    }
}
