/*
 * Global flag that EFLogger reads on every call: on logs every message, off keeps only errors and
 * executed commands.
 */
using System.Diagnostics;

namespace Ixnoria.TheOverlord.DAL.Common.Logging;

public static class EFLoggingSwitch
{
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static bool _loggingEnabled;

    public static bool LoggingEnabled
    {
        get => _loggingEnabled;
        set => _loggingEnabled = value;
    }
}
