/*
 * Records one exception as a critical error.
 */
namespace Ixnoria.Common.Log.Interfaces
{
    using System;

    public interface ICriticalErrorWriter
    {
        void LogCriticalError(Exception ex);
    }
}
