/*
 * A value type holding one log entry's time, text and LogType, as passed to LogProduced
 * subscribers.
 */
using System;

namespace Ixnoria.Common.Log
{
    public struct Log
    {
        public DateTime Timestamp { get; set; }

        public string Message { get; set; }

        public LogType LogType { get; set; }
    }
}
