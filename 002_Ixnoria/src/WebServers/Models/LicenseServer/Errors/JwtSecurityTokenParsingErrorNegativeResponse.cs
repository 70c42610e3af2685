/*
 * Turns a failure to parse a request's JWT signature into a 400 negative response. Its message
 * appends the given exception text, and ToWebServerError converts it into a WebServerError tagged
 * JwtSecurityTokenParsingError.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class JwtSecurityTokenParsingErrorNegativeResponse : NegativeResponse
{
    public JwtSecurityTokenParsingErrorNegativeResponse(string exceptionMessage)
    {
        ExceptionMessage = exceptionMessage;
    }

    /// <summary>
    /// Computed on each read, so it always reflects ExceptionMessage; a null message concatenates
    /// as empty text and leaves only the prefix.
    /// </summary>
    public override string UserFriendlyMessage => "Nieznany błąd podczas parsowania podpisu żądania: " + ExceptionMessage;

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public string ExceptionMessage { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.JwtSecurityTokenParsingError, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
