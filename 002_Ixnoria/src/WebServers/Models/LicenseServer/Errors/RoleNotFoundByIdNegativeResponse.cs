/*
 * Reports that a role ID matched no role, answering with HTTP 404 and the RoleNotFoundById code.
 * The ID passed in is kept read-only and echoed in the message.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class RoleNotFoundByIdNegativeResponse : NegativeResponse
    {
        public RoleNotFoundByIdNegativeResponse(string roleID)
        {
            RoleID = roleID;
        }

        /// <summary>
        /// A null ID leaves the slot after the colon empty.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Rola o podanym ID: {RoleID} nie istnieje"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.NotFound; }

        public string RoleID { get; }
        

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.RoleNotFoundById,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
