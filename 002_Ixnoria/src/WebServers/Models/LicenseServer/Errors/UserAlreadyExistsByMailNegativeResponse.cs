/*
 * Describes the failure reported when an account with a given email already exists. It keeps that
 * email, answers 400 Bad Request and converts itself into a WebServerError tagged
 * UserAlreadyExistsByMail.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserAlreadyExistsByMailNegativeResponse : NegativeResponse
    {
        public UserAlreadyExistsByMailNegativeResponse(string email)
        {
            Email = email;
        }

        /// <summary>
        /// Rebuilt on every read from the stored Email; string concatenation turns a null Email
        /// into an empty string, so the message still forms.
        /// </summary>
        public override string UserFriendlyMessage =>
            "Użytkownik o emailu: " + Email + " już istnieje w aplikacji!";

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Email { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserAlreadyExistsByMail, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
