/*
 * Settings for DB execution logging: extra string sinks, plus flags for detailed output and for
 * the default log.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.Overlord.Core.Logging
{
    public interface IDbExecutionLoggingConfig
    {
        IReadOnlyList<Action<string>> CustomDbExecutionLogSinks { get; }
        bool LogDbExecutionDetails { get; }
        bool UseDefaultLog { get; }
    }
}
