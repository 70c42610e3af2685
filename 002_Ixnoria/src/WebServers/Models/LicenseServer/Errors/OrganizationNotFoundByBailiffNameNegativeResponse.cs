/*
 * Reports that no live organization matches a bailiff name, answering with HTTP 404 Not Found and
 * the OrganizationNotFoundByBailiffName code. The message covers both an organization that is
 * missing and one that has been deleted.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationNotFoundByBailiffNameNegativeResponse : NegativeResponse
    {
        public OrganizationNotFoundByBailiffNameNegativeResponse(BailiffName bailiffName)
        {
            BailiffName = bailiffName;
        }

        /// <summary>
        /// BailiffName is rendered through its ToString, so the wording depends on that type's own
        /// formatting.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Organizacja o podanym imieniu i nazwisku komornika {BailiffName} nie istnieje lub została usunięta"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.NotFound; }

        public BailiffName BailiffName { get; }
        

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationNotFoundByBailiffName,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
