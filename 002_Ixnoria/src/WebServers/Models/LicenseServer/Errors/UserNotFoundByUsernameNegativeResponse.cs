/*
 * Describes a failed lookup of a user by login name. It keeps the searched name, answers 404 Not
 * Found and maps to the UserNotFoundByUsername code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserNotFoundByUsernameNegativeResponse : NegativeResponse
    {
        public UserNotFoundByUsernameNegativeResponse(string username)
        {
            this.Username = username;
        }

        /// <summary>
        /// Recomputed on each read from the immutable Username; the message is the fixed prefix
        /// plus the name, and a null name leaves only the prefix.
        /// </summary>
        public override string UserFriendlyMessage =>
            "Użytkownik o loginie: " + this.Username;

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;
        public string Username { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserNotFoundByUsername, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
