/*
 * Describes a 403 Forbidden for a forbidden operation. The caller's description is appended to a
 * fixed prefix and sent as a NotAllowed WebServerError.
 */
using System.Net;

namespace Ixnoria.WebServers.Models.Common.Errors
{
    public class NotAllowedNegativeResponse : NegativeResponse
    {
        public NotAllowedNegativeResponse(string notAllowedOperationDescription)
        {
            NotAllowedOperationDescription = notAllowedOperationDescription;
        }

        /// <summary>
        /// A null description adds nothing, because C# concatenation treats null as empty, so only
        /// the prefix remains.
        /// </summary>
        public override string UserFriendlyMessage => @"Nie wolno: " + NotAllowedOperationDescription;
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.Forbidden;

        public string NotAllowedOperationDescription { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(
                EWebServerError.NotAllowed,
                UserFriendlyMessage,
                AdditionalMessage,
                HttpStatusCode);

            return error;
        }
    }
}
