/*
 * Reports a failed lookup of an organization by name, answering with HTTP 404 and the
 * OrganizationNotFoundByName code through ToWebServerError.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationNotFoundByNameNegativeResponse : NegativeResponse
    {
        public OrganizationNotFoundByNameNegativeResponse(string organizationName)
        {
            OrganizationName = organizationName;
        }

        /// <summary>
        /// Rebuilt from OrganizationName on each read and worded to cover both a missing and a
        /// deleted organization; a null name leaves the slot empty.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Organizacja o podanej nazwie: {OrganizationName} nie istnieje lub została usunięta"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.NotFound; }

        public string OrganizationName { get; }
        

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationNotFoundByName,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
