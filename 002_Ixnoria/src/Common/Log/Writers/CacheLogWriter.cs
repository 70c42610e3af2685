/*
 * Keeps the most recent log messages in an in-memory list of bounded size and hands out copies of
 * it through the accessor, which receives GetLogRecords in the constructor. Messages arrive either
 * from a subscribed producer's LogProduced event or from direct WriteLog calls, and both paths
 * take the same lock on the list. Pause and Resume only flip IsPaused, which the event handler
 * does not read, so events keep being cached.
 */
using Ixnoria.Common.Log.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.Log.Writers
{
    public class CacheLogWriter : ILogHandler
    {
        private readonly List<string> _cachedLogs;
        private readonly int _limitOfRecords;

        private ILogProducer? _logger;

        public CacheLogWriter(ICachedLogAccessor cachedLogAccessor) : this(cachedLogAccessor, 50_000)
        { }

        public CacheLogWriter(ICachedLogAccessor cachedLogAccessor, int limitOfRecords)
        {
            _cachedLogs = new List<string>();
            _limitOfRecords = limitOfRecords;

            cachedLogAccessor.Attach(GetLogRecords);
        }

        public bool IsPaused { get; private set; }

        public void Pause()
        {
            IsPaused = true;
        }

        public void Resume()
        {
            IsPaused = false;
        }

        public void Subscribe(ILogProducer logger)
        {
            // Only the last subscribed producer is remembered. After subscribing two producers,
            // UnsubscribeAll detaches just the second, and the first keeps its handler.
            _logger = logger;
            logger.LogProduced += Logger_LogProduced;
        }

        public void Unsubscribe(ILogProducer logger)
        {
            logger.LogProduced -= Logger_LogProduced;
            if (_logger == logger)
                _logger = null;
        }

        public void UnsubscribeAll()
        {
            if (_logger != null)
                Unsubscribe(_logger);
        }

        public void WriteLog(string message)
        {
            lock (_cachedLogs)
            {
                // usuwa najstarszy dodany log jak nie ma miejsca na kolejny
                if (_cachedLogs.Count > 0 && _cachedLogs.Count >= _limitOfRecords)
                    _cachedLogs.RemoveAt(0);

                _cachedLogs.Add(message);
            }
        }

        private void Logger_LogProduced(Log obj)
        {
            WriteLog(obj.Message);
        }

        private IEnumerable<string> GetLogRecords()
        {
            string[] result;
            lock (_cachedLogs)
            {
                // Copying under the lock gives callers a snapshot they can enumerate while later
                // writes go on.
                result = _cachedLogs.ToArray();
            }

            return result;
        }
    }
}
