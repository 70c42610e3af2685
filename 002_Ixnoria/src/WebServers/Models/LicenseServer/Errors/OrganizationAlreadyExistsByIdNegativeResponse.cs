/*
 * Reports that an organization with the requested ID already exists, answering with HTTP 400, and
 * ToWebServerError copies the OrganizationAlreadyExistsById code, the message and the status into
 * a WebServerError.
 */
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationAlreadyExistsByIdNegativeResponse : NegativeResponse
    {        
        public OrganizationAlreadyExistsByIdNegativeResponse(string organizationId, DateTime creationTime)
        {
            OrganizationId = organizationId;
            CreationTime = creationTime;
        }

        /// <summary>
        /// Evaluated on each read, so it always reflects the stored values; a null ID interpolates
        /// as an empty string, and the creation date uses the current culture's short date pattern.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Organizacja o podanym ID już istnieje: {OrganizationId}, {CreationTime.ToShortDateString()}"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }

        public string OrganizationId { get; }
        public DateTime CreationTime { get; }

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationAlreadyExistsById,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
        }
}
