/*
 * Parses access tokens into a claims principal with issuer, audience, lifetime and signing-key
 * checks switched off, and reports any parse error both through the ValidationFailed event and as
 * a failure result.
 */
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using Ixnoria.WebServers.Common.Abstractions;
using Microsoft.IdentityModel.Tokens;
using System.IdentityModel.Tokens.Jwt;
using System.Threading.Tasks;
using System;

namespace Ixnoria.Launcher.GUI;

internal class DebugJwtValidator : IJwtSecurityTokenValidator
{
    public event Action<Exception, string> ValidationFailed;

    public Task<AccessTokenValidationResult> ValidateTokenAsync(string jwtToken, DateTime _)
        => ValidateTokenAsync(jwtToken);

    public Task<AccessTokenValidationResult> ValidateTokenAsync(string jwtToken)
    {
        try
        {
            // The custom SignatureValidator hands back the token as parsed, so the handler accepts
            // it without checking a signature; malformed tokens still throw and end up in the
            // catch.
            var result = new JwtSecurityTokenHandler().ValidateToken(jwtToken, new TokenValidationParameters()
            {
                ValidateIssuer = false,
                ValidateAudience = false,
                ValidateLifetime = false,
                ValidateIssuerSigningKey = false,
                SignatureValidator = (token, parameters) => new JwtSecurityToken(token) 
            }, out _);
            return Task.FromResult(AccessTokenValidationResult.Success(result, jwtToken));
        }
        catch (Exception ex)
        {
            ValidationFailed?.Invoke(ex, jwtToken);
            return Task.FromResult(AccessTokenValidationResult.Failure(ex, jwtToken));
        }
    }
}
