using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    /// <summary>
    /// Reports, with fixed text, that no client identifier came with the request. It answers 400
    /// Bad Request and maps to the UserHasNoClientIdProvided code.
    /// </summary>
    public class UserHasNoClientIdProvidedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie podano indentyfikatora klienta";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            // Takes no constructor data, so the resulting WebServerError is the same for every
            // instance.
            var error = new WebServerError(EWebServerError.UserHasNoClientIdProvided, UserFriendlyMessage,
                HttpStatusCode);
            return error;
        }
    }
}
