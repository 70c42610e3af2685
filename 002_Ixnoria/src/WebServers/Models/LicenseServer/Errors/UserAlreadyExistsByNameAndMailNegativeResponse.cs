/*
 * Describes the failure reported when an account with both the given username and email already
 * exists. It keeps both values and the registration time for the message, answers 400 Bad Request
 * and maps to the UserAlreadyExistsByNameAndMail code.
 */
using System;
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserAlreadyExistsByNameAndMailNegativeResponse : NegativeResponse
    {
        public UserAlreadyExistsByNameAndMailNegativeResponse(string username, string email, DateTime creationTime)
        {
            Username = username;
            Email = email;
            CreationTime = creationTime;
        }

        /// <summary>
        /// ToShortDateString formats with the current thread culture, so the date text in this
        /// message depends on the server's culture settings. A default DateTime would still print,
        /// as the first day of year one.
        /// </summary>
        public override string UserFriendlyMessage =>
            "Użytkownik o nazwie: " + Username + " i emailu: " + Email + ", zarejestrowany dnia: " +
            CreationTime.ToShortDateString() + " już istnieje w aplikacji!";

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string Username { get; }

        public string Email { get; }

        public DateTime CreationTime { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserAlreadyExistsByNameAndMail, UserFriendlyMessage,
                HttpStatusCode);
            return error;
        }
    }
}
