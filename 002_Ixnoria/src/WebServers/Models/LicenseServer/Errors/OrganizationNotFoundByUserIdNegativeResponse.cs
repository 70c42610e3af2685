/*
 * Reports that a user ID is not linked to any organization, answering with HTTP 404 and the
 * OrganizationNotFoundByUserId code.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationNotFoundByUserIdNegativeResponse : NegativeResponse
    {
        public OrganizationNotFoundByUserIdNegativeResponse(string userId)
        {
            UserId = userId;
        }

        /// <summary>
        /// Names the user, not an organization, because the lookup key here is the user's ID; the
        /// text is rebuilt on each read.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Użytkownik o podanym ID: {UserId} nie jest przypisany do żadnej organizacji"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.NotFound; }

        public string UserId { get; }        

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationNotFoundByUserId,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
