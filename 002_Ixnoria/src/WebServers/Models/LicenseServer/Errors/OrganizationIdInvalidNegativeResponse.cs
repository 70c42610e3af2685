/*
 * Signals that a supplied organization ID failed validation, answering with HTTP 400 and the
 * OrganizationIdInvalid code.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationIdInvalidNegativeResponse : NegativeResponse
    {
        public OrganizationIdInvalidNegativeResponse(string organizationId)
        {
            OrganizationId = organizationId;
        }

        /// <summary>
        /// The null-coalescing operator prints the literal word null when no ID was given, so the
        /// message still shows that the value was missing instead of leaving empty parentheses.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Przekazane ID organizacji ({OrganizationId ?? "null"}) jest nieprawidłowe"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }

        public string OrganizationId { get; }
        

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationIdInvalid,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
        }
}
