/*
 * Mutable key entry with three optional strings, held in the discovery document's Keys list.
 */
using System;

namespace Ixnoria.WebServers.Models.DiscoveryDocument
{
    [Serializable]
    public class JsonWebKeySlim : IJsonWebKeySlim
    {
        public virtual string? E { get; set; }
        public virtual string? N { get; set; }
        public virtual string? Kid { get; set; }
    }
}
