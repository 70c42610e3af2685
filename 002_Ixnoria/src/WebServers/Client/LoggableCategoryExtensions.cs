using System;
using System.Runtime.CompilerServices;
using Ixnoria.Common.Log;

namespace Ixnoria.WebServers.Client;

/// <summary>
/// The forms in which the clients log an error under a category and a subcategory, or under the method that caught
/// it; the category goes in front of the message.
/// </summary>
internal static class LoggableCategoryExtensions
{
    public static void LogError(this ILoggable loggable, Exception ex, string category, string subcategory,
        [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        => loggable.LogError($"{category}/{subcategory}", ex, filePath, memberName, line);

    public static void LogError(this ILoggable loggable, string msg, Exception ex, string category, string subcategory,
        [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        => loggable.LogError($"{category}/{subcategory}: {msg}", ex, filePath, memberName, line);

    public static void LogError(this ILoggable loggable, Exception ex, string exSourceMethod,
        [CallerFilePath] string filePath = null, [CallerLineNumber] int line = 0)
        => loggable.LogError(ex, filePath, exSourceMethod, line);
}
