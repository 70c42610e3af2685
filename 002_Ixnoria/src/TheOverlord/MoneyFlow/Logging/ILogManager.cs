/*
 * Declares an internal logging contract whose methods use the C# caller-info attributes, so file
 * path, member name and line number are filled in when callers pass only msg.
 */
using System.Runtime.CompilerServices;

namespace Ixnoria.TheOverlord.MoneyFlow.Logging
{
    internal interface ILogManager
    {
        /// <summary>
        /// Has a setter, so callers can switch logging on or off at run time.
        /// </summary>
        bool IsLoggingActive { get; set; }
        void Log( string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int pLineNumber = 0 );
        void LogImportant( string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int pLineNumber = 0 );
    }
}
