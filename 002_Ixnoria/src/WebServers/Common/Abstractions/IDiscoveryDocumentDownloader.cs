/*
 * Fetches the discovery document asynchronously; passing resetCache true asks for a cached copy to
 * be skipped.
 */
using Ixnoria.WebServers.Models.DiscoveryDocument;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Common.Abstractions
{
    public interface IDiscoveryDocumentDownloader
    {
        Task<IDiscoveryDocumentResponseSlim> GetDiscoveryDocumentAsync(bool resetCache = false);
    }
}
