/*
 * Parameterless 400 error with a constant Polish message and code WdrazaneProgramyNotSpecified.
 * Every instance converts to an identical WebServerError.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class WdrazaneProgramyNotSpecifiedNegativeResponse : NegativeResponse
{
    public override string UserFriendlyMessage => "Należy wskazać wdrożone programy";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public override WebServerError ToWebServerError()
    {
        return new WebServerError(EWebServerError.WdrazaneProgramyNotSpecified, UserFriendlyMessage, HttpStatusCode);
    }
}
