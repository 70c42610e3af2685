/*
 * Fetches the OpenID discovery document from the address the license server provider returns,
 * caches it, and gives callers a slim copy. That copy holds only the issuer, the token endpoint
 * and each key's E, N and Kid. The cache and semaphore are static, so every instance shares one
 * cached document, whatever provider it was built with. GetDiscoveryDocumentAsync returns the
 * cache when present and otherwise downloads under the semaphore. A failed download is logged, the
 * cache is cleared and an exception is thrown.
 */
using Ixnoria.Common.Log;
using Ixnoria.Utils;
using Ixnoria.WebServers.Common.Abstractions;
using Ixnoria.WebServers.Models.DiscoveryDocument;
using IdentityModel.Client;
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Common
{
    public class DiscoveryDocumentDownloader : IDiscoveryDocumentDownloader, ILoggable
    {
        private static readonly SemaphoreWrapper _semaphore = new SemaphoreWrapper();
        private static DiscoveryDocumentResponse _discoveryDocument;

        private readonly Func<string> _licenseServerBaseAddressProvider;
        private readonly Func<int> _timeoutSecondsProvider;

        public DiscoveryDocumentDownloader(Func<string> licenseServerBaseAddressProvider, Func<int> timeoutSecondsProvider)
        {
            _licenseServerBaseAddressProvider = licenseServerBaseAddressProvider ?? throw new ArgumentNullException(nameof(licenseServerBaseAddressProvider));
            // A null timeout provider falls back to 100 seconds per request.
            _timeoutSecondsProvider = timeoutSecondsProvider ?? (() => 100);
        }

        public async Task<IDiscoveryDocumentResponseSlim> GetDiscoveryDocumentAsync(bool resetCache = false)
        {
            // This fast path skips the semaphore; passing resetCache as true bypasses both checks
            // and forces a new download.
            if (_discoveryDocument != null && resetCache == false)
            {
                return ConvertDiscoveryDocument(_discoveryDocument); ;
            }

            using (_semaphore.Wait())
            {
                // The cache is checked again inside the semaphore block, so a document stored by a
                // caller that got there first is reused rather than fetched twice.
                if (_discoveryDocument != null && resetCache == false)
                {
                    return ConvertDiscoveryDocument(_discoveryDocument); ;
                }

                var issuer = _licenseServerBaseAddressProvider();
                // A null, empty or whitespace address fails before any request is made.
                if (string.IsNullOrWhiteSpace(issuer))
                    throw new NullReferenceException("Nie znaleziono w konfiguracji adresu serwera licencji.");

                var handler = new HttpClientHandler();

                using (var client = new HttpClient(handler))
                {
                    client.Timeout = TimeSpan.FromSeconds(_timeoutSecondsProvider());
                    _discoveryDocument = await client.GetDiscoveryDocumentAsync(issuer);
                }

                if (_discoveryDocument.IsError)
                {
                    var error = _discoveryDocument.Error;
                    var exception = _discoveryDocument.Exception;
                    this.LogError(exception, _discoveryDocument.Error);
                    // Clearing the cache makes the next call retry the download instead of
                    // returning the error response.
                    _discoveryDocument = null;
                    throw new IxnoriaWebServersClientDiscoveryDocumentException(error, exception);
                }

                return ConvertDiscoveryDocument(_discoveryDocument);
            }
        }

        /// <summary>
        /// Builds a new slim object on every call, so callers never receive the cached response
        /// itself.
        /// </summary>
        private static DiscoveryDocumentResponseSlim ConvertDiscoveryDocument(DiscoveryDocumentResponse response)
        {
            return new DiscoveryDocumentResponseSlim
            {
                Issuer = response.Issuer,
                TokenEndpoint = response.TokenEndpoint,
                Keys = response.KeySet.Keys.Select(ConvertWebKey).ToList(),
            };
        }

        private static JsonWebKeySlim ConvertWebKey(IdentityModel.Jwk.JsonWebKey key)
        {
            return new JsonWebKeySlim
            {
                E = key.E,
                N = key.N,
                Kid = key.Kid,
            };
        }
    }
}
