/*
 * Describes a generic 404 for a missing entity, naming the entity in the message, and converts it
 * to a GenericNotFound WebServerError.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class NotFoundNegativeResponse : NegativeResponse
    {
        public NotFoundNegativeResponse(string entityName)
        {
            EntityName = entityName;
        }

        /// <summary>
        /// Entity "X" gives "Nie znaleziono: X.". A null name still leaves the trailing period.
        /// </summary>
        public override string UserFriendlyMessage => @"Nie znaleziono: " + EntityName + @".";
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;

        public string EntityName { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.GenericNotFound,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
