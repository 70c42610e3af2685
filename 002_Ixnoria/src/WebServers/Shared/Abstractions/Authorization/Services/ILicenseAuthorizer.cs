/*
 * Obtains an AuthorizationResponse either from a user name and password or from a refresh token.
 * Both calls also pass the client ID and client secret.
 */
using Ixnoria.WebServers.Models.Common;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Shared.Abstractions.Authorization.Services
{
    public interface ILicenseAuthorizer
    {
        Task<AuthorizationResponse> AuthorizeAsync(string userName, string password, string clientID, string clientSecret);

        Task<AuthorizationResponse> RefreshTokenAsync(string clientID, string clientSecret, string refreshToken);
    }
}
