/*
 * Holds values in one process-wide concurrent dictionary keyed by both a type and a string, so the
 * same string can hold separate values for different types. Each instance subscribes to
 * configuration changes in its constructor, and any change empties the whole shared store, so
 * values built from earlier configuration are dropped.
 */
using System;
using Ixnoria.Overlord.Core.Caching;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Configuration.Services;
using System.Collections.Concurrent;

namespace Ixnoria.Overlord.Caching;
internal class OverlordCache : IOverlordCache
{
    /// <summary>
    /// Static, so every instance reads and writes the same entries, and any instance's change
    /// handler clears them for all.
    /// </summary>
    private readonly static ConcurrentDictionary<CacheKey, object> _cache = new ConcurrentDictionary<CacheKey, object>();

    public OverlordCache(IOverlordConfigurationService configurationService)
    {
        configurationService.ConfigurationChanged += ConfigurationService_ConfigurationChanged;
    }

    private void ConfigurationService_ConfigurationChanged(IOverlordConfiguration obj)
    {
        _cache.Clear();
    }

    public virtual void AddOrReplace<T>(string key, T value)
    {
        // Reads must use the same type argument as the write: a value stored with
        // AddOrReplace<string>("a", ...) is not found by GetValueOrDefault<object>("a").
        var cacheKey = new CacheKey(typeof(T), key);
        _cache[cacheKey] = value;
    }

    public virtual T? GetValueOrDefault<T>(string key)
    {
        var cacheKey = new CacheKey(typeof(T), key);
        if (_cache.TryGetValue(cacheKey, out var value))
        {
            return (T)value;
        }
        // A missing key returns default(T), the same as a stored default value; use TryGetValue or
        // HasValue to tell these apart.
        return default;
    }

    public virtual bool TryGetValue<T>(string key, out T value)
    {
        var cacheKey = new CacheKey(typeof(T), key);
        if (_cache.TryGetValue(cacheKey, out var valueObject))
        {
            value = (T)valueObject;
            return true;
        }

        value = default;
        return false;
    }

    public virtual bool HasValue<T>(string key)
    {
        var cacheKey = new CacheKey(typeof(T), key);
        return _cache.ContainsKey(cacheKey);
    }

    private readonly struct CacheKey : IEquatable<CacheKey>
    {
        private readonly Type _type;
        private readonly string _key;

        public CacheKey(Type type, string key)
        {
            _type = type;
            _key = key;
        }

        public Type Type { get => _type; }
        public string Key { get => _key; }

        public bool Equals(CacheKey other)
        {
            // Types must match exactly, and key strings are compared ordinally and
            // case-sensitively.
            return other.Type == Type && other.Key == Key;
        }

        public override bool Equals(object? obj)
        {
            if (obj is CacheKey cacheKey)
            {
                return Equals(cacheKey);
            }
            return false;
        }

        public override int GetHashCode()
        {
            return HashCode.Combine(Type, Key);
        }
    }
}
