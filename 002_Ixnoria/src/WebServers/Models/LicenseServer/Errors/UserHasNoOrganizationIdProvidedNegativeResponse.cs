/*
 * Reports, with fixed text, that no organization identifier came with the request. It answers 400
 * Bad Request and maps to the UserHasNoOrganizationIdProvided code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserHasNoOrganizationIdProvidedNegativeResponse : NegativeResponse
    {
        public override string UserFriendlyMessage => "Nie podano identyfikatora organizacji";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public override WebServerError ToWebServerError()
        {
            // With no stored fields, every instance converts into a WebServerError built from
            // identical values.
            var error = new WebServerError(EWebServerError.UserHasNoOrganizationIdProvided, UserFriendlyMessage,
                HttpStatusCode);
            return error;
        }
    }
}
