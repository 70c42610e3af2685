/*
 * A trimmed discovery document: the issuer, the token endpoint and keys whose E, N and Kid mirror
 * the JSON Web Key fields e, n and kid.
 */
using System.Collections.Generic;

namespace Ixnoria.WebServers.Models.DiscoveryDocument
{
    public interface IDiscoveryDocumentResponseSlim
    {
        string Issuer { get; }
        IReadOnlyCollection<IJsonWebKeySlim> Keys { get; }

        string TokenEndpoint { get; }
    }

    public interface IJsonWebKeySlim
    {
        string E { get; }
        string Kid { get; }
        string N { get; }
    }
}
