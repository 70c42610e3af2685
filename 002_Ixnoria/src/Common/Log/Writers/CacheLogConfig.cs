/*
 * Carries two read-only settings: whether logs are kept in memory, and the most records to keep.
 * Instances are built only through the static factories, since the constructor is private.
 */
namespace Ixnoria.Common.Log.Writers
{
    public class CacheLogConfig
    {
        public bool KeepLogsInCache => _keepLogsInCache;

        public int LogRecordsLimit => _logRecordsLimit;

        private readonly bool _keepLogsInCache;
        private readonly int _logRecordsLimit;

        private CacheLogConfig(bool keepLogsInCache, int logRecordsLimit)
        {
            _keepLogsInCache = keepLogsInCache;
            _logRecordsLimit = logRecordsLimit;
        }

        /// <summary>
        /// Caching off, with the limit left at 0.
        /// </summary>
        public static CacheLogConfig NoCaching() => new CacheLogConfig(false, 0);

        public static CacheLogConfig KeepInCache(int logRecordsLimit) => new CacheLogConfig(true, logRecordsLimit);

        /// <summary>
        /// 50_000 is the same limit CacheLogWriter uses when it is built without one.
        /// </summary>
        public static CacheLogConfig KeepInCache() => new CacheLogConfig(true, 50_000);
    }
}
