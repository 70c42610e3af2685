using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Shared.Abstractions.Authorization.Data;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Services
{
    /// <summary>
    /// Interfejs dostarczający usługi związane z uzyskiwaniem tokenów dostępowych do chronionych zasobów (Token Authentication).
    /// </summary>
    public interface IAuthorizationManager
    {
        /// <summary>
        /// Udostępnia token dostępowy przekazany jako argument tej właściwości.
        /// Jeżeli token dostępowy nie istnieje, nastąpi próba jego utworzenia z wykorzystaniem przekazanych danych identyfikacyjnych ('credentials').
        /// </summary>
        /// <param name="client">Instancja obiektu <see cref="HttpClient"/>, do któej został przypisany token dostępowy (przez nagłówki żadania)</param>
        /// <param name="credentials">Dane identyfikacyjne pozwalające zidentyfikować autora żądania</param>
        Task<AuthorizationResponse> AttachAccessTokenAsync(HttpClient client, IAuthorizationData credentials, bool forceNewAccessToken);
    }
}
