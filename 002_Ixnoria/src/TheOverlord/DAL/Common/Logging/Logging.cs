/*
 * Routes Entity Framework log messages into ILoggable's Log and LogError. EFLoggerFactory builds
 * one LoggerFactory on the first request and reuses it afterwards. Its EFLoggerProvider gives each
 * category a new EFLogger. EFLogger reports every level as enabled, so all filtering happens in
 * Log and depends on EFLoggingSwitch.
 */
using Microsoft.Extensions.Logging;

using System;

using Ixnoria.Common.Log;
using Microsoft.Extensions.Logging.Abstractions;

namespace Ixnoria.TheOverlord.DAL.Common.Logging;

internal class EFLogger : ILogger, ILoggable
{
    public IDisposable BeginScope<TState>(TState state)
    {
        IDisposable a = default!;
        return a;
    }

    public bool IsEnabled(LogLevel logLevel)
    {
        bool a = true!;
        return a;
    }

    public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
    {
        // With the switch on, every message is written whatever its level, and it goes out as an
        // error only when an exception is attached.
        if (EFLoggingSwitch.LoggingEnabled)
        {
            Action<string> a;
            if (exception is not null)
                a = s => this.LogError(s);
            else
                a = s => this.Log(s);

            var s = formatter(state, exception);

            a(s);
        }
        else
        {
            // With the switch off, Error or Critical entries and any entry with an exception are
            // written as errors. Messages starting with "Executed DbCommand" are written as plain
            // logs, and all others are dropped.
            var isError = logLevel is LogLevel.Error or LogLevel.Critical || exception is not null;

            var log = formatter(state, exception);

            var isCommand = log.StartsWith("Executed DbCommand");
            var action = isError
                ? (Action)(() => this.LogError(log))
                : () => this.Log(log);

            if (isError || isCommand)
                action();
        }
    }
}

internal static class EFLoggerFactory
{
    private static ILoggerFactory? _factory;

    public static ILoggerFactory GetLoggerFactory()
    {
        if (_factory is null)
        {
            _factory = new LoggerFactory(new[] { new EFLoggerProvider() });
        }

        ILoggerFactory a = _factory!;
        return a;
    }
}

internal class EFLoggerProvider : ILoggerProvider
{
    public ILogger CreateLogger(string categoryName)
    {
        ILogger a = new EFLogger();
        return a;
    }

    public void Dispose()
    {

    }
}
