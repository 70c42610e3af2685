/*
 * Describes an unidentified user as 400 BadRequest rather than 401, with a fixed message, and
 * converts it to a UserNotLoggedIn WebServerError.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class UserNotLoggedInNegativeResponse : NegativeResponse
    {
        public UserNotLoggedInNegativeResponse()
        {
        }

        public override string UserFriendlyMessage => @"Niezidentyfikowany użytkownik.";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        /// <summary>
        /// Only the inherited AdditionalMessage varies.
        /// </summary>
        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.UserNotLoggedIn,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
