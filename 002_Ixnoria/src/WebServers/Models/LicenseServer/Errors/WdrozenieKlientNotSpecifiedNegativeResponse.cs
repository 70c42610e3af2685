/*
 * Parameterless 400 error with a constant Polish message and code WdrozenieKlientNotSpecified. It
 * holds no state, so all instances behave the same.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors;

public class WdrozenieKlientNotSpecifiedNegativeResponse : NegativeResponse
{
    public override string UserFriendlyMessage => "Należy wskazać klienta, dla którego program jest wdrożony";
    public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

    public override WebServerError ToWebServerError()
    {
        return new WebServerError(EWebServerError.WdrozenieKlientNotSpecified, UserFriendlyMessage, HttpStatusCode);
    }
}
