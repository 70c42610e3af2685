/*
 * Extends the synchronised writer so that every message written through WriteLog is also echoed to
 * the console before the base class writes it. Events from subscribed producers reach the base
 * class's private write path directly, so they are not echoed.
 */
using Ixnoria.Common.Log.Interfaces;
using System;

namespace Ixnoria.Common.Log.Writers
{
    public class DebugThreadSafeLogWriter : ThreadSafeLogWriter
    {
        private readonly IExceptionParser _exceptionParser;

        public DebugThreadSafeLogWriter(IStreamWriterSupplier streamWriterSupplier, IExceptionParser exceptionParser)
            : base(streamWriterSupplier)
        {
            _exceptionParser = exceptionParser;
        }

        public DebugThreadSafeLogWriter(IStreamWriterSupplier streamWriterSupplier, ICriticalErrorWriter criticalErrorWriter, IExceptionParser exceptionParser)
            : base(streamWriterSupplier, criticalErrorWriter)
        {
            _exceptionParser = exceptionParser;
        }

        public bool AddCriticalErrorIndicator { get; set; }

        /// <summary>
        /// The parsed exception goes on the line after the message, with AddCriticalErrorIndicator
        /// passed as the parser's flag. The joined text then takes the console-and-base path.
        /// </summary>
        public void WriteLog(string message, Exception ex)
        {
            var parsedEx = _exceptionParser.Parse(ex, AddCriticalErrorIndicator);
            var concated = message + Environment.NewLine + parsedEx;

            WriteLog(concated);
        }

        public override void WriteLog(string message)
        {
            Console.WriteLine(message);

            base.WriteLog(message);
        }
    }
}
