/*
 * Writes log messages through a stream writer supplier, retrying failed writes for a short time
 * and handing lasting failures to an optional critical error writer. Messages come from the
 * LogProduced events of subscribed producers, unless paused, or from direct WriteLog calls, which
 * ignore the pause flag. Two locks are used: the producer list locks itself for subscription
 * changes, while _lockObj guards each single write and Dispose, so disposal cannot clear the
 * supplier in the middle of a write. After Dispose the supplier is null, and later writes return
 * without doing anything.
 */
using Ixnoria.Common.Log.Interfaces;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Ixnoria.Common.Log.Writers
{
    public class ThreadSafeLogWriter : IDisposableLogHandler
    {
        /// <summary>
        /// Measured by the stopwatch from the first attempt at one message, not per attempt.
        /// </summary>
        private static readonly int TIMEOUT_MILISECONDS = 100;
        private readonly object _lockObj = new object();

        protected readonly List<ILogProducer> _subscribedLoggers;
        protected IStreamWriterSupplier? _streamWriterSupplier;
        protected ICriticalErrorWriter? _criticalErrorWriter;

        protected bool _isPaused = false;

        public ThreadSafeLogWriter(IStreamWriterSupplier streamWriterSupplier)
            : this(streamWriterSupplier, null)
        { }

        public ThreadSafeLogWriter(IStreamWriterSupplier streamWriterSupplier, ICriticalErrorWriter? criticalErrorWriter)
        {
            _subscribedLoggers = new List<ILogProducer>();
            _streamWriterSupplier = streamWriterSupplier;
            _criticalErrorWriter = criticalErrorWriter;
        }

        public virtual bool IsPaused => _isPaused;


        public virtual void Dispose()
        {
            // Dispose takes _lockObj and then, through UnsubscribeAll, the list lock. Writes take
            // only _lockObj, so in this code the two locks are nested only in this order.
            lock (_lockObj)
            {
                UnsubscribeAll();
                if (_streamWriterSupplier is IDisposable disp)
                    disp.Dispose();

                if (_criticalErrorWriter is IDisposable disp2)
                    disp2.Dispose();

                _streamWriterSupplier = null;
                _criticalErrorWriter = null;
            }
        }

        public virtual void Subscribe(ILogProducer logger)
        {
            if (logger == null)
                return;

            if (_subscribedLoggers.Contains(logger))
                return;

            lock (_subscribedLoggers)
            {
                // The unlocked check above is a quick exit. This repeat under the lock keeps a
                // producer from being attached twice when two threads subscribe it at once.
                if (_subscribedLoggers.Contains(logger))
                    return;

                logger.LogProduced += OnLogProduced;
                _subscribedLoggers.Add(logger);
            }
        }

        public virtual void Unsubscribe(ILogProducer logger)
        {
            if (!_subscribedLoggers.Contains(logger))
                return;

            lock (_subscribedLoggers)
            {
                if (!_subscribedLoggers.Contains(logger))
                    return;

                logger.LogProduced -= OnLogProduced;
                _subscribedLoggers.Remove(logger);
            }
        }

        public virtual void UnsubscribeAll()
        {
            lock (_subscribedLoggers)
            {
                foreach (var item in _subscribedLoggers)
                    item.LogProduced -= OnLogProduced;

                _subscribedLoggers.Clear();
            }
        }

        public virtual void WriteLog(string message)
        {
            WriteSynchronized(message);
        }

        public virtual void Pause()
        {
            _isPaused = true;
        }

        public virtual void Resume()
        {
            _isPaused = false;
        }

        /// <summary>
        /// Pause drops events as they arrive rather than holding them, and it affects only this
        /// path.
        /// </summary>
        protected virtual void OnLogProduced(Log log)
        {
            if (_isPaused) 
                return;

            WriteSynchronized(log.Message);
        }

        private void WriteSynchronized(string content)
        {
            // This is a quick exit after Dispose. The ?. inside the lock covers a Dispose that ran
            // between this check and taking the lock.
            if (_streamWriterSupplier == null)
                return;

            try
            {
                var sw = new Stopwatch();
                sw.Start();
                while (true)
                {
                    try
                    {
                        lock (_lockObj)
                            _streamWriterSupplier?.WriteMessage(content);

                        break;
                    }
                    catch (Exception exc)
                    {
                        // Each failure within the first 100 ms is retried after a 10 ms sleep. A
                        // write that keeps failing at once is therefore attempted about every 10
                        // ms until more than 100 ms have passed; then that exception is reported
                        // and the message is dropped.
                        if (sw.ElapsedMilliseconds > TIMEOUT_MILISECONDS)
                        {
                            _criticalErrorWriter?.LogCriticalError(exc);
                            break;
                        }
                    }

                    Thread.Sleep(10);
                }
                sw.Stop();
            }
            catch (Exception ex)
            {
                _criticalErrorWriter?.LogCriticalError(ex);
            }
        }
    }
}
