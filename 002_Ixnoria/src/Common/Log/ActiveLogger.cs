/*
 * Provides a process-wide logger singleton that forwards every logging call to an inner
 * ILogProducer and re-raises that producer's LogProduced events as its own. Callers may install a
 * producer through Initialize. If no producer is set when the first call arrives,
 * EnsureInnerLoggerExists builds a default Producers.Logger with an ExceptionParser under a lock.
 * Replacing the producer unhooks the handler from the old one before hooking the new one, so
 * subscribers to Instance keep receiving logs across swaps without getting duplicates.
 */
using System;
using System.Runtime.CompilerServices;

namespace Ixnoria.Common.Log
{
    public partial class ActiveLogger : ILogProducer
    {
        /// <summary>
        /// Null until Initialize or the first logging call; every public member reads it only after
        /// EnsureInnerLoggerExists has run.
        /// </summary>
        private ILogProducer _innerLogger;
        private readonly object _initializationLocker;

        private ActiveLogger()
        {
            _initializationLocker = new object();
        }

        /// <summary>
        /// Typed as the interface, so Initialize casts back to ActiveLogger to reach the private
        /// setup method.
        /// </summary>
        public static ILogProducer Instance { get; } = new ActiveLogger();

        /// <summary>
        /// Subscribers attach here rather than to the inner producer, so they survive a later
        /// Initialize that swaps producers.
        /// </summary>
        public event Action<Log> LogProduced;

        public static void Initialize(ILogProducer logProducer)
        {
            ((ActiveLogger)Instance).InitializeInternal(logProducer);
        }

        /// <summary>
        /// The caller attributes are filled at the original call site and passed on explicitly, so
        /// the inner producer records that caller rather than this class.
        /// </summary>
        public void Log(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            EnsureInnerLoggerExists();
            _innerLogger.Log(msg, filePath, memberName, line);
        }

        public void LogDebug(LogType type, string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            EnsureInnerLoggerExists();
            _innerLogger.LogDebug(type, msg, filePath, memberName, line);
        }

        public void LogError(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            EnsureInnerLoggerExists();
            _innerLogger.LogError(msg, filePath, memberName, line);
        }

        public void LogError(Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            EnsureInnerLoggerExists();
            _innerLogger.LogError(ex, filePath, memberName, line);
        }

        public void LogError(string msg, Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            EnsureInnerLoggerExists();
            _innerLogger.LogError(msg, ex, filePath, memberName, line);
        }

        public void LogWarning(string msg, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            EnsureInnerLoggerExists();
            _innerLogger.LogWarning(msg, filePath, memberName, line);
        }

        public void LogWarning(Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            EnsureInnerLoggerExists();
            _innerLogger.LogWarning(ex, filePath, memberName, line);
        }

        public void LogWarning(string msg, Exception ex, [CallerFilePath] string filePath = null, [CallerMemberName] string memberName = null, [CallerLineNumber] int line = 0)
        {
            EnsureInnerLoggerExists();
            _innerLogger.LogWarning(msg, ex, filePath, memberName, line);
        }

        private void InitializeInternal(ILogProducer logProducer)
        {
            // A null argument selects the same default producer that lazy initialization builds.
            if (logProducer == null)
            {
                logProducer = new Producers.Logger(new ExceptionLogging.ExceptionParser());
            }

            // Unsubscribing first stops the replaced producer from still raising events through
            // this instance.
            if (_innerLogger != null)
            {
                _innerLogger.LogProduced -= HandleInnerLoggerEvent;
            }

            _innerLogger = logProducer;
            _innerLogger.LogProduced += HandleInnerLoggerEvent;
        }

        private void HandleInnerLoggerEvent(Log log)
        {
            LogProduced?.Invoke(log);
        }

        private void EnsureInnerLoggerExists()
        {
            // Fast path without locking once a producer is installed.
            if (_innerLogger != null)
            {
                return;
            }

            lock (_initializationLocker)
            {
                // Checked again inside the lock because another thread may have installed a
                // producer while this one waited, and initializing again here would replace it.
                if (_innerLogger != null)
                {
                    return;
                }

                InitializeInternal(null);
            }
        }

        public void SetThreadName(string name)
        {
            EnsureInnerLoggerExists();
            _innerLogger.SetThreadName(name);
        }

        public void ClearThreadName()
        {
            EnsureInnerLoggerExists();
            _innerLogger.ClearThreadName();
        }

        public Interfaces.IExceptionParser GetExceptionParser()
        {
            EnsureInnerLoggerExists();
            return _innerLogger.GetExceptionParser();
        }
    }
}
