/*
 * Adds per-date memoisation to the base entity. SetSwiadczeniaGetter stores a factory delegate and
 * its input, then hands RecalculateCore to the base class through InjectRecalculatingMechanism.
 * Each date is computed at most once per instance: the first request calls the factory and caches
 * the result, and later requests for that date return the cached value. All four private fields
 * are JsonIgnore, so serialization carries only the inherited data.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.MoneyFlow.Engine.Common;
using Newtonsoft.Json;
using System;

namespace Ixnoria.TheOverlord.MoneyFlow.InternalDataContainers
{
    public class SwiadczenieDoWyegzekwowaniaExtended : SwiadczenieDoWyegzekwowania
    {
        #region Private fields    
        /// <summary>
        /// Cache and lock are per instance, so two entities never share computed results.
        /// </summary>
        [JsonIgnore]
        private readonly CacheManager _cacheManager = new CacheManager();

        [JsonIgnore]
        private readonly object LOCK_OBJ = new object();

        [JsonIgnore]
        private Func<DateTime, object, ISwiadczenieDoWyegzekwowania> _getter;

        [JsonIgnore]
        private object _input;
        #endregion

        #region Internal Members
        internal void SetSwiadczeniaGetter(Func<DateTime, object, ISwiadczenieDoWyegzekwowania> getter, object input)
        {
            _getter = getter;
            _input = input;

            // The base class only has this callback once the getter is set, so RecalculateCore
            // never runs with a null _getter unless null was passed in.
            InjectRecalculatingMechanism(RecalculateCore);
        }

        private ISwiadczenieDoWyegzekwowaniaSingleDate RecalculateCore(DateTime date)
        {
            // The check, the computation and the save all run under one lock, so concurrent
            // callers asking for the same date cannot run the factory twice.
            lock (LOCK_OBJ)
            {
                // The cache is keyed by the DateTime value, so two requests match only if both
                // date and time parts are equal.
                if (_cacheManager.Check(date, out var val))
                    return val;

                val = _getter(date, _input);
                _cacheManager.SaveValue(date, val);
                return val;
            }
        }

        #endregion
    }
}
