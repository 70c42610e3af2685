/*
 * Generic string-keyed cache with add-or-replace writes and three styles of read.
 */
namespace Ixnoria.Overlord.Core.Caching;
public interface IOverlordCache
{
    void AddOrReplace<T>(string key, T value);

    T GetValueOrDefault<T>(string key);

    bool TryGetValue<T>(string key, out T value);

    bool HasValue<T>(string key);
}
