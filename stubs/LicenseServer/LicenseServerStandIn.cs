// Stand-in for the vendor's licence server (with its OpenID token endpoint) and its licensed-activities
// server. They are a sign-in and licence service, which is not rebuilt: this stand-in publishes an OpenID
// discovery document with a signing key of its own so that clients can find its token endpoint, answers the
// server clock, and refuses every sign-in and every other call with the error body the clients read.
using System;
using System.Collections.Generic;
using System.Net;
using System.Security.Cryptography;
using Ixnoria.WebServers.Models.Common;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.WebUtilities;

namespace Ixnoria.Stubs.LicenseServer;

public static class LicenseServerStandIn
{
    public static WebApplication Create(params string[] urls)
    {
        var builder = WebApplication.CreateSlimBuilder();
        builder.WebHost.UseUrls(urls);
        var app = builder.Build();

        using var rsa = RSA.Create(2048);
        var key = rsa.ExportParameters(false);
        var keyId = Guid.NewGuid().ToString("N");

        app.MapGet("/.well-known/openid-configuration", (HttpContext context) =>
        {
            var issuer = $"{context.Request.Scheme}://{context.Request.Host}";
            return Json(HttpStatusCode.OK, new Dictionary<string, object>
            {
                ["issuer"] = issuer,
                ["token_endpoint"] = issuer + "/connect/token",
                ["jwks_uri"] = issuer + "/.well-known/jwks",
                ["grant_types_supported"] = new[] { "password", "refresh_token" },
            });
        });
        app.MapGet("/.well-known/jwks", () => Json(HttpStatusCode.OK, new Dictionary<string, object>
        {
            ["keys"] = new[]
            {
                new Dictionary<string, string>
                {
                    ["kty"] = "RSA", ["use"] = "sig", ["alg"] = "RS256", ["kid"] = keyId,
                    ["e"] = WebEncoders.Base64UrlEncode(key.Exponent), ["n"] = WebEncoders.Base64UrlEncode(key.Modulus),
                },
            },
        }));
        app.MapPost("/connect/token", () => Json(HttpStatusCode.BadRequest, new Dictionary<string, object>
        {
            ["error"] = "invalid_grant",
            ["error_description"] = "Sign-in refused.",
            ["WebServerError"] = Error(EWebServerError.InvalidUsernameOrPassword, HttpStatusCode.BadRequest),
        }));
        app.MapGet("/api/ServerTime/GetServerUtcDateTime", () => Json(HttpStatusCode.OK, DateTime.UtcNow));
        app.MapFallback(() => Json(HttpStatusCode.Unauthorized, Error(EWebServerError.Unauthorized, HttpStatusCode.Unauthorized)));

        return app;
    }

    private static Dictionary<string, object> Error(EWebServerError type, HttpStatusCode code) => new()
    {
        ["Type"] = (int)type,
        ["UserFriendlyMessage"] = "The licence server refuses the request.",
        ["AdditionalMessage"] = type.ToString(),
        ["HttpStatusCode"] = (int)code,
    };

    private static IResult Json(HttpStatusCode code, object body) => Results.Json(body, statusCode: (int)code);
}
