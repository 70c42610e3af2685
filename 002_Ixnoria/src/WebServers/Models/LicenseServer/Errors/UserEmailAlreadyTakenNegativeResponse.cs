/*
 * Describes a refused change of a user's email to an address already in use. It answers 400 Bad
 * Request and maps to the UserEmailAlreadyTaken code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserEmailAlreadyTakenNegativeResponse : NegativeResponse
    {
        public UserEmailAlreadyTakenNegativeResponse(string email)
        {
            this.Email = email;
        }

        /// <summary>
        /// Shows the requested new address, the value passed to the constructor. A null Email
        /// concatenates as an empty string, so the text still builds.
        /// </summary>
        public override string UserFriendlyMessage =>
            "Nie udało się zmienić adresu email na: " + this.Email + " ponieważ ta wartość jest już zajęta";

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Email { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserEmailAlreadyTaken, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
