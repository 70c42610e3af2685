using System.Collections.Generic;
using Ixnoria.Common.Shared.DataContainers;

namespace Ixnoria.TheOverlord.Processing.BuilderHelpers.Interfaces
{
    /// <summary>
    /// Declares cache handling for built Sprawa objects, keyed by TinySprawa, plus a ClearCache
    /// reset.
    /// </summary>
    interface ICacheManager
    {
        TinySprawa[] FilterOutCached(IEnumerable<TinySprawa> sprawy);
        /// <summary>
        /// Takes both the full desired TinySprawa set and the freshly built Sprawa, so it can merge
        /// them with what is cached.
        /// </summary>
        Sprawa[] CombineWithCache(IEnumerable<TinySprawa> allDesiredSprawy, IEnumerable<Sprawa> freshlyProcessed);
        void ClearCache();
    }
}
