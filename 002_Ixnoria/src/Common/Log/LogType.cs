/*
 * Severity of a log entry, with Unknown as the default zero value.
 */
namespace Ixnoria.Common.Log
{
    public enum LogType
    {
        Unknown,

        Info,

        Warning,

        Error
    }
}
