/*
 * Describes the failure when an organization looked up by ID has already been deleted, as a
 * negative response that reports HTTP 400 Bad Request and converts itself into a WebServerError
 * carrying the OrganizationAlreadyDeletedById code.
 */
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationAlreadyDeletedByIdNegativeResponse : NegativeResponse
    {        
        public OrganizationAlreadyDeletedByIdNegativeResponse(string organizationID,DateTime deletionTime)
        {
            OrganizationID = organizationID;
            DeletionTime = deletionTime;
        }

        /// <summary>
        /// Built on every read from the stored ID and deletion time, and ToShortDateString uses the
        /// current thread culture, so the date text varies with the server locale.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Organizacja o podanym ID nie istnieje. Data usunięcia organizacji: {OrganizationID}, {DeletionTime.ToShortDateString()}"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }

        public string OrganizationID { get; }
        public DateTime DeletionTime { get; }

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationAlreadyDeletedById,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
        }
}
