using Microsoft.Extensions.Primitives;
using Optional;
using System.Collections.Generic;

namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Services
{
    /// <summary>
    /// Reads the Bearer token from request headers and throws instead of returning empty.
    /// </summary>
    public interface IAuthorizationTokenExtractor
    {
        /// <summary>
        /// Extracts authorization token from a collection of http headers
        /// </summary>
        /// <param name="headers">Collection of http headers</param>
        /// <returns><inheritdoc/></returns>
        /// <exception cref="MissingAuthorizationTokenException">Thrown when token is missing</exception>
        /// <exception cref="InvalidAuthorizationTokenSchemaException">Thrown when token's schema is not 'Bearer'</exception>
        /// <exception cref="EmptyAuthorizationTokenException">Thrown when token is empty</exception>
        string Extract(IDictionary<string, StringValues> headers);
    }
}
