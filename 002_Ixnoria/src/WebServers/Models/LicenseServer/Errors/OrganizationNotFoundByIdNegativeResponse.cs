/*
 * Reports that an organization ID matched no existing organization, answering with HTTP 404 and
 * the OrganizationNotFoundById code.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationNotFoundByIdNegativeResponse : NegativeResponse
    {
        public OrganizationNotFoundByIdNegativeResponse(string organizationId)
        {
            OrganizationId = organizationId;
        }

        /// <summary>
        /// One message serves both a missing and a deleted organization, so the two cases can't be
        /// told apart from this text; a null ID shows as nothing after the colon.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Organizacja o podanym ID: {OrganizationId} nie istnieje lub została usunięta"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.NotFound; }

        public string OrganizationId { get; }


        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationNotFoundById,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
