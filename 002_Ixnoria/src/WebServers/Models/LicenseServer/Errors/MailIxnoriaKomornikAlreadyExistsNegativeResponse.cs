/*
 * Rejects, with status 400, creating licensed software whose Ixnoria Komornik domain is already
 * taken. The stored domain is echoed in the message, which ToWebServerError forwards with
 * MailIxnoriaKomornikAlreadyExists.
 */
using System.Net;

using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

/// <summary>
/// Reply for creating licensed software tied to a Ixnoria Komornik domain that is already in use.
/// </summary>
public class MailIxnoriaKomornikAlreadyExistsNegativeResponse : NegativeResponse
{
    public MailIxnoriaKomornikAlreadyExistsNegativeResponse(string ixnoriaKomornikDomain)
    {
        IxnoriaKomornikDomain = ixnoriaKomornikDomain;
    }

    /// <summary>
    /// The CRLF splits the text into two lines. The second explains that the domain is the short
    /// name SoftwareName-SoftwareVersion-OrganizationName, so clients showing the message need to
    /// keep line breaks.
    /// </summary>
    public override string UserFriendlyMessage => "Próba utworzenia licencjonowanego oprogramowania powiązanego z domeną Ixnoria Komorniki: " + IxnoriaKomornikDomain + "\r\nInformacja: Ixnoria Komorniki to skrótowa nazwa: SoftwareName-SoftwareVersion-OrganizationName.";

    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public string IxnoriaKomornikDomain { get; }

    public override WebServerError ToWebServerError()
    {
        var webServerError = new WebServerError(
            EWebServerError.MailIxnoriaKomornikAlreadyExists, UserFriendlyMessage, HttpStatusCode);

        return webServerError;
    }
}
