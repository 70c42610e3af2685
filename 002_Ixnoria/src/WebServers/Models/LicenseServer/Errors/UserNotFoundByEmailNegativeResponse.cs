/*
 * Describes a failed lookup of a user by email address. It keeps the searched address, answers 404
 * Not Found and maps to the UserNotFoundByEmail code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserNotFoundByEmailNegativeResponse : NegativeResponse
    {
        public UserNotFoundByEmailNegativeResponse(string email)
        {
            this.Email = email;
        }

        /// <summary>
        /// The message is just the fixed prefix followed by the address; a null Email leaves only
        /// the prefix.
        /// </summary>
        public override string UserFriendlyMessage => "Użytkownik o emailu: " + Email;

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;
        public string Email { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserNotFoundByEmail, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
