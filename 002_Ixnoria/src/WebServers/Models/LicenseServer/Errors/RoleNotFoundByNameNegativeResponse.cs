/*
 * Reports that no role has the requested name, answering with HTTP 404 and the RoleNotFoundByName
 * code. ToWebServerError bundles that code with the message and the status.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class RoleNotFoundByNameNegativeResponse : NegativeResponse
    {
        public RoleNotFoundByNameNegativeResponse(string roleName)
        {
            RoleName = roleName;
        }

        /// <summary>
        /// Rebuilt from RoleName on each read; a null name interpolates as an empty string.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Rola o podanej nazwie: {RoleName} nie istnieje"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.NotFound; }

        public string RoleName { get; }
        

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.RoleNotFoundByName,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
