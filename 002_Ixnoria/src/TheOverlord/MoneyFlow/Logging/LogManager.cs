/*
 * Logs through the shared ILoggable extension. Log writes only while IsLoggingActive is true, and
 * LogImportant writes whatever the flag says. The caller attributes let the compiler fill in the
 * calling file, member and line.
 */
using Ixnoria.Common.Log;
using System.Runtime.CompilerServices;

namespace Ixnoria.TheOverlord.MoneyFlow.Logging
{
    internal class LogManager : ILogManager, ILoggable
    {
        /// <summary>
        /// Off by default, so ordinary Log calls are dropped until this is switched on.
        /// </summary>
        public bool IsLoggingActive { get; set; } = false;

        public void Log(string msg, [CallerFilePath] string filePath = null,
                                          [CallerMemberName] string memberName = null,
                                          [CallerLineNumber] int line = 0)
        {
            if (IsLoggingActive)
                ILoggableExtensions.Log(this, msg, filePath, memberName, line);
        }

        public void LogImportant(string msg, [CallerFilePath] string filePath = null,
                                          [CallerMemberName] string memberName = null,
                                          [CallerLineNumber] int line = 0)
        {
            // No flag check here, so important messages are written even with logging inactive.
            ILoggableExtensions.Log(this, msg, filePath, memberName, line);
        }
    }
}
