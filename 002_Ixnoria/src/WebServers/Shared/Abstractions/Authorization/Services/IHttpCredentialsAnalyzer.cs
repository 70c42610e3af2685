using Ixnoria.WebServers.Shared.Abstractions.Authorization.Data;
using Microsoft.Extensions.Primitives;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Services
{
    /// <summary>
    /// Analizuje wartości przekazane w nagłówkach żądania HTTP
    /// </summary>
    public interface IHttpCredentialsAnalyzer
    {
        /// <summary>
        /// Analizuje kolekcję nagłówków żądania HTTP
        /// </summary>
        /// <param name="headers">Nagłówki żądania HTTP</param>
        Task<HttpCredentialsAnalyzerResult> Analyze(IDictionary<string, StringValues> headers);
    }
}
