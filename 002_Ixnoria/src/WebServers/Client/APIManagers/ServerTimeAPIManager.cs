/*
 * Supplies the server's UTC time by requesting it once and keeping it in static fields shared by
 * every instance; later calls add the time a stopwatch has measured since the fetch to that stored
 * value. The synchronous method blocks on the async one through Synchronizer. A failed request
 * returns the local UTC clock and stores nothing, so the next call tries again.
 */
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Constants.Endpoints;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers
{
    /// <summary>
    /// This API Manager may be instantiated multiple times in code, but,
    /// due to static caching, will only make 1 XHR API request; later calls return the cached server time advanced by the elapsed time
    /// </summary>
    public class ServerTimeAPIManager
        : APIManager,
          IServerTimeAPIManager
    {
        #region Fields

        private static readonly object _locker = new();
        private static System.Diagnostics.Stopwatch? _watch;
        private static DateTime? _cache;

        #endregion Fields

        #region ctors

        public ServerTimeAPIManager(HttpClient httpClient, IState<AccessTokenInfo> authorizeTokenInfoState)
            : base(authorizeTokenInfoState, httpClient)
        {
        }

        #endregion ctors

        public DateTime GetServerUtcDateTime() => Synchronizer.AwaitAsyncAction(GetServerUtcDateTimeAsync);

        public async Task<DateTime> GetServerUtcDateTimeAsync()
        {
            if (_cache is not null)
                return ReturnCachedValue();

            var response = await GetServerTimeCore();

            // Nothing is cached on failure, so a later call repeats the request instead of keeping
            // the local clock.
            if (response.IsFailure)
                return DateTime.UtcNow;

            lock (_locker)
            {
                // Another caller may have stored a value while this one awaited its request;
                // keeping the first value gives all callers one baseline.
                if (_cache is not null)
                    return ReturnCachedValue();

                _cache = response.Data.ValueOr(DateTime.UtcNow);
                _watch = Stopwatch.StartNew();

                return _cache.Value;
            }
        }

        private async Task<ServerResponse<DateTime>> GetServerTimeCore()
        {
            var response = await MakeRequest<DateTime>(ServerTimeEndpoint.GetServerUtcDateTime, null, HttpMethod.Get, false, true, true);
            return response;
        }

        private static DateTime ReturnCachedValue()
        {
            // For example, a cached 12:00:00 with 90 seconds on the stopwatch gives 12:01:30.
            var currentDateTime = _cache!.Value.Add(_watch!.Elapsed);
            return currentDateTime;
        }
    }
}
