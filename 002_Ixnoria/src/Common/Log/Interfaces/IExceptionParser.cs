/*
 * Formats an exception into text, optionally together with a message, and adds a critical-error
 * marker unless the flag is false.
 */
namespace Ixnoria.Common.Log.Interfaces
{
    using System;

    public interface IExceptionParser
    {
        string Parse(string message, Exception ex, bool addCriticalErrorIndicator = true);

        string Parse(Exception ex, bool addCriticalErrorIndicator = true);
    }
}
