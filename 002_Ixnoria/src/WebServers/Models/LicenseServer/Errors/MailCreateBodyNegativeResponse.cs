/*
 * Reports an unexpected failure while composing an email body as a 500 response naming the target
 * address. It is converted to a WebServerError with MailCreateBody.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class MailCreateBodyNegativeResponse : NegativeResponse
{
    /// <summary>
    /// Only the address is kept; no details of the underlying failure reach the message.
    /// </summary>
    public MailCreateBodyNegativeResponse(string email)
    {
        Email = email;
    }

    public override string UserFriendlyMessage => "Niespodziewany błąd podczas tworzenia treści wiadomości: " + Email;

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.InternalServerError;

    public string Email { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(EWebServerError.MailCreateBody, UserFriendlyMessage,
            HttpStatusCode);

        return webServerError;
    }
}
