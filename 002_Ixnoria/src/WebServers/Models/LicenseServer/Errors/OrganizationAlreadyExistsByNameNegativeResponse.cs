/*
 * Reports a name clash when creating an organization, answering with HTTP 400 and the
 * OrganizationAlreadyExistsByName code. The name and creation time given to the constructor are
 * fixed for the object's life because both properties are get-only.
 */
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationAlreadyExistsByNameNegativeResponse : NegativeResponse
    {     
        public OrganizationAlreadyExistsByNameNegativeResponse(string organizationName, DateTime creationTime)
        {
            OrganizationName = organizationName;
            CreationTime = creationTime;
        }

        /// <summary>
        /// Recomputed on each read from the two stored values, with the date part following the
        /// current culture's short date pattern.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Organizacja o nazwie: {OrganizationName} już istnieje. Data utworzenia: {CreationTime.ToShortDateString()}"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }

        public string OrganizationName { get; }
        public DateTime CreationTime { get; }

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationAlreadyExistsByName,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
