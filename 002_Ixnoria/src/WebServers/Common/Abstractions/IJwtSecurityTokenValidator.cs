using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using System;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Common.Abstractions
{
    /// <summary>
    /// Validates JWT access tokens.
    /// </summary>
    public interface IJwtSecurityTokenValidator
    {
        /// <summary>
        /// Zdarzenie wywoływane w momencie, gdy walidacja przekazanego tokena nie powiedzie się
        /// </summary>
        event Action<Exception, string> ValidationFailed;

        /// <summary>
        /// The server's UTC time is passed so expiry is judged by server time rather than the local
        /// clock.
        /// </summary>
        Task<AccessTokenValidationResult> ValidateTokenAsync(string jwtToken, DateTime serverUtcDateTime);

        /// <summary>
        /// Overload without a server time.
        /// </summary>
        Task<AccessTokenValidationResult> ValidateTokenAsync(string jwtToken);
    }
}
