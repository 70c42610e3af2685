using System;

namespace Ixnoria.Common.Log.Interfaces
{
    /// <summary>
    /// A log consumer that also writes the messages it receives.
    /// </summary>
    public interface ILogHandler : ILogConsumer, ILogWriter
    {
    }

    public interface IDisposableLogHandler : ILogHandler, IDisposable
    {
    }
}
