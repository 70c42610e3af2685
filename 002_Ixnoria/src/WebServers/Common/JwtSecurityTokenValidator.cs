/*
 * Validates a JWT access token against the issuer and RSA signing keys from the discovery
 * document, and returns a success or failure result instead of throwing on a bad token.
 * ValidateTokenAsync fetches the document and turns each key's base64url exponent and modulus into
 * an RsaSecurityKey. It then widens the clock skew by how far the given server time differs from
 * local time and passes everything to ValidateToken. Each failure raises ValidationFailed, which
 * the constructor wires to OnValidationFailed, so every failure is logged unless a subclass
 * overrides it.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Common.Abstractions;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using IdentityModel;
using Microsoft.IdentityModel.Tokens;
using System;
using System.Collections.Generic;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Common
{
    public class JwtSecurityTokenValidator : IJwtSecurityTokenValidator, ILoggable
    {
        private readonly IDiscoveryDocumentDownloader _discoveryDocumentDownloader;

        public JwtSecurityTokenValidator(IDiscoveryDocumentDownloader discoveryDocumentDownloader)
        {
            _discoveryDocumentDownloader = discoveryDocumentDownloader;
            ValidationFailed += OnValidationFailed;
        }

        public event Action<Exception, string> ValidationFailed;

        /// <summary>
        /// With local time used as the server time the difference is zero, so the final skew is 5 +
        /// 5 = 10 minutes.
        /// </summary>
        public virtual Task<AccessTokenValidationResult> ValidateTokenAsync(string jwtToken)
            => ValidateTokenAsync(jwtToken, DateTime.UtcNow);

        public virtual async Task<AccessTokenValidationResult> ValidateTokenAsync(string jwtToken, DateTime serverUtcDateTime)
        {
            var discoveryDocument = await _discoveryDocumentDownloader.GetDiscoveryDocumentAsync();

            var keys = new List<SecurityKey>();
            foreach (var jsonWebKey in discoveryDocument.Keys)
            {
                var exponent = Base64Url.Decode(jsonWebKey.E);
                var modulus = Base64Url.Decode(jsonWebKey.N);

                var key = new RsaSecurityKey(new System.Security.Cryptography.RSAParameters { Exponent = exponent, Modulus = modulus })
                {
                    KeyId = jsonWebKey.Kid
                };

                keys.Add(key);
            }

            // For example, a server time 3 minutes ahead gives a 3-minute difference, and Duration
            // keeps it positive either way. clockSkew then becomes 8 minutes, and ValidateToken
            // adds 5 more, allowing 13.
            var timeDiff = serverUtcDateTime.Subtract(DateTime.UtcNow);
            timeDiff = timeDiff.Duration();
            var clockSkew = timeDiff.Add(TimeSpan.FromMinutes(5));

            // Errors from the discovery download are not caught here and reach the caller as
            // exceptions.
            var result = ValidateToken(discoveryDocument.Issuer, keys, jwtToken, clockSkew, true);
            return result;
        }

        private AccessTokenValidationResult ValidateToken(string issuer, List<SecurityKey> keys, string jwtToken, TimeSpan? clockSkew, bool withLifetimeValidation)
        {
            clockSkew = (clockSkew ?? TimeSpan.Zero).Add(TimeSpan.FromMinutes(5));
            // The audience is not checked. A token must be signed by one of the keys and, with
            // lifetime validation on, fall within its validity window widened by the skew.
            var validationParameters = new TokenValidationParameters
            {
                ValidIssuer = issuer,
                ValidateAudience = false,
                IssuerSigningKeys = keys,
                ValidateLifetime = withLifetimeValidation,
                ClockSkew = clockSkew.Value,
                RequireSignedTokens = true,
            };

            var handler = new JwtSecurityTokenHandler();
            // Clearing the map keeps claim types as written in the token, such as sub, instead of
            // mapping them to long claim URIs.
            handler.InboundClaimTypeMap.Clear();
            try
            {
                var principal = handler.ValidateToken(jwtToken, validationParameters, out _);
                return AccessTokenValidationResult.Success(principal, jwtToken);
            }
            catch (Exception ex)
            {
                ValidationFailed?.Invoke(ex, jwtToken);
                return AccessTokenValidationResult.Failure(ex, jwtToken);
            }
        }

        protected virtual void OnValidationFailed(Exception exception, string jwtToken)
        {
            this.LogError("JWT validation failed.", exception);
        }
    }
}
