/*
 * Describes a refused rename of a user to a name already in use. It keeps the requested name,
 * answers 400 Bad Request and maps to the UserNameAlreadyTaken code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserNameAlreadyTakenNegativeResponse : NegativeResponse
    {
        public UserNameAlreadyTakenNegativeResponse(string username)
        {
            this.Username = username;
        }

        /// <summary>
        /// Shows the requested new name passed to the constructor; a null Username concatenates as
        /// empty and still yields a message.
        /// </summary>
        public override string UserFriendlyMessage =>
            "Nie udało się zmienić nazwy usera na: " + this.Username + " ponieważ ta wartość jest już zajęta";

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
        public string Username { get; }

        public override WebServerError ToWebServerError()
        {
            var error =
                new WebServerError(EWebServerError.UserNameAlreadyTaken, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
