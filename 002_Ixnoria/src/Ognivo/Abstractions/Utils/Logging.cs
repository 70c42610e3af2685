using System;
using Ixnoria.Common.Log;

namespace Ixnoria.Ognivo.Abstractions.Utils;

/// <summary>
/// Sections of the module's log messages.
/// </summary>
public static class Logging
{
    public const string Configuration = "Ognivo configuration";

    public static class Sections
    {
        public const string Send = " | send";
    }
}

public enum ItemType
{
    Configuration
}

public enum ItemID
{
    CheckConnection
}

public static class LoggingExtensions
{
    /// <summary>
    /// A warning tagged with the item it concerns.
    /// </summary>
    public static void LogWarning(this ILoggable loggable, string section, Exception ex, ItemType itemType, ItemID itemId) =>
        loggable.LogWarning($"{section} [{itemType}/{itemId}]", ex);
}
