/*
 * Generic 500 reply that keeps the exception text out of UserFriendlyMessage. The text is exposed
 * through AdditionalMessage instead and passed on to WebServerError.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class WebServerUnexpectedErrorNegativeResponse : NegativeResponse
{
    public WebServerUnexpectedErrorNegativeResponse(string exceptionMessage)
    {
        ExceptionMessage = exceptionMessage;
    }

    public override string UserFriendlyMessage => "Unexpected error occurred";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.InternalServerError;
    public override string AdditionalMessage => ExceptionMessage;
    public string ExceptionMessage { get; }

    public override WebServerError ToWebServerError()
    {
        // Unlike the other responses, this uses the four-argument WebServerError constructor, so
        // the exception text travels alongside the fixed message.
        return new WebServerError(EWebServerError.WebServerUnexpectedError, UserFriendlyMessage, ExceptionMessage, HttpStatusCode);
    }
}
