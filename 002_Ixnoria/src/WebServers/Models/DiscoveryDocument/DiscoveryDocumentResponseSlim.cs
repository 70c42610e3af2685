/*
 * Holds the issuer, token endpoint and key list read from a discovery document, and hands the keys
 * to interface callers only as a read-only view.
 */
using System;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.DiscoveryDocument
{
    [Serializable]
    public class DiscoveryDocumentResponseSlim : IDiscoveryDocumentResponseSlim
    {
        public virtual string? Issuer { get; set; }
        public virtual string? TokenEndpoint { get; set; }
        public virtual List<JsonWebKeySlim>? Keys { get; set; }
        /// <summary>
        /// Yields null when Keys is null; otherwise AsReadOnly wraps the same list without copying
        /// it, so later changes to Keys show through this view.
        /// </summary>
        IReadOnlyCollection<IJsonWebKeySlim>? IDiscoveryDocumentResponseSlim.Keys => Keys?.AsReadOnly();
    }
}
