/*
 * Keeps an in-memory list of processed Sprawa objects, matched by ID, so callers can avoid
 * reprocessing. FilterOutCached picks out the items that still need work. CombineWithCache stores
 * newly processed results and returns the full requested set from the cache.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers;

internal class CacheManager : ICacheManager
{
    #region Fields

    /// <summary>
    /// Entries leave only when AddToCache replaces them by ID or when ClearCache empties the list.
    /// </summary>
    private readonly List<Sprawa> _cachedSprawy = new List<Sprawa>();

    #endregion Fields

    #region Methods

    public TinySprawa[] FilterOutCached(IEnumerable<TinySprawa> sprawy)
    {
        var cachedSprawyTinies = sprawy
            .Join(_cachedSprawy, 
                s => s.ID, 
                ss => ss.ID,
                (s, ss) => 
                {
                    return s;
                });
        // Except keeps input order and returns repeated equal items once. With input IDs 1, 2 and
        // 3 and a cache holding 2, the result is [1, 3].
        var filterOut = sprawy.Except(cachedSprawyTinies).ToArray();
        return filterOut;
    }

    public Sprawa[] CombineWithCache(IEnumerable<TinySprawa> allDesiredSprawy, IEnumerable<Sprawa> freshlyProcessed)
    {
        // Storing first lets the join return the fresh objects. Desired IDs with no cached match
        // are left out, and the result follows the order of allDesiredSprawy.
        AddToCache(freshlyProcessed);
        var result = allDesiredSprawy
            .Join(
                _cachedSprawy, 
                sprawaBasic => sprawaBasic.ID, 
                sprawa => sprawa.ID,
                (sprawaBasic, sprawa) => 
                {
                    return sprawa;
                })
            .ToArray();
        return result;
    }

    public void ClearCache()
    {
        _cachedSprawy.Clear();
    }

    private void AddToCache(IEnumerable<Sprawa> sprawy)
    {
        var joinedSprawy = sprawy
            .Join(
                _cachedSprawy,
                newOne => newOne.ID,
                oldOne => oldOne.ID,
                (newOne, oldOne) => 
                {
                    return oldOne;
                })
            .ToArray();
        // ToArray has already materialized the matches, which matters because removing from the
        // list while the lazy join still reads it would throw.
        foreach(var sprawa in joinedSprawy)
        {
            _cachedSprawy.Remove(sprawa);
        }
        // Appending after the removals makes each new item replace the older entry with the same
        // ID.
        _cachedSprawy.AddRange(sprawy);
    }

    #endregion Methods
}
