/*
 * Returns the AccessTokenInfo held in memory, with caching on by default.
 */
namespace Ixnoria.WebServers.Client;

public interface IAccessTokenMemoryRetriever
{
    AccessTokenInfo GetAccessTokenFromMemory(bool withCaching = true);
}
