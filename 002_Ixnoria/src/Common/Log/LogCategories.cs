using System;
using System.Runtime.CompilerServices;

namespace Ixnoria.Common.Log
{
    /// <summary>
    /// Categories a warning can be logged under; the category goes in front of the message.
    /// </summary>
    public enum LogCategories
    {
        Configuration,
    }

    public static class LogCategoriesExtensions
    {
        public static void LogWarning(this ILoggable loggable, string msg, Exception ex, LogCategories category, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
            => loggable.LogWarning($"{category}: {msg}", ex, filePath, memberName, line);
    }
}
