/*
 * Reports that an organization already exists for a given bailiff name, answering with HTTP 400
 * and mapping to the OrganizationAlreadyExistsByBailiffName error code.
 */
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class OrganizationAlreadyExistsByBailiffNameNegativeResponse : NegativeResponse
    {
        public OrganizationAlreadyExistsByBailiffNameNegativeResponse(BailiffName name)
        {
            Name = name;
        }

        /// <summary>
        /// Name is inserted through its ToString, so the text shown depends on how BailiffName
        /// formats itself.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Organizacja o podanym imieniu i nazwisku komornika: {Name} już istnieje"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.BadRequest; }

        public BailiffName Name { get; }

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.OrganizationAlreadyExistsByBailiffName,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
