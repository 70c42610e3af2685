/*
 * Describes a failed lookup of a user by id. It keeps the searched id, answers 404 Not Found and
 * maps to the UserNotFoundById code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserNotFoundByIdNegativeResponse : NegativeResponse
    {
        public UserNotFoundByIdNegativeResponse(string userID)
        {
            this.UserID = userID;
        }

        /// <summary>
        /// The message is just the fixed prefix followed by the id as given; a null UserID leaves
        /// only the prefix.
        /// </summary>
        public override string UserFriendlyMessage => "Użytkownik o id: " + UserID;

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;
        public string UserID { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserNotFoundById, UserFriendlyMessage, HttpStatusCode);
            return error;
        }
    }
}
