/*
 * Describes a request whose user id was judged invalid. It keeps the id for the message, answers
 * 400 Bad Request and maps to the UserHasInvalidIdProvided code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserHasInvalidIdProvidedNegativeResponse : NegativeResponse
    {
        public UserHasInvalidIdProvidedNegativeResponse(string userID)
        {
            this.UserID = userID;
        }

        /// <summary>
        /// The id is embedded exactly as stored; it is never checked in this class, so a null id
        /// leaves nothing after the prefix text.
        /// </summary>
        public override string UserFriendlyMessage =>
            "Użytkownik z id: " + this.UserID + " chciał zmienić swój adres mail";

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;
        public string UserID { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserHasInvalidIdProvided, UserFriendlyMessage,
                HttpStatusCode);
            return error;
        }
    }
}
