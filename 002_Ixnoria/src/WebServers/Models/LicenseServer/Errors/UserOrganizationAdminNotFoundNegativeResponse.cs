/*
 * Describes a failed search for the administrator of a named organization. It keeps the
 * organization name, answers 404 Not Found and maps to the UserOrganizationAdminNotFound code.
 */
using System.Net;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class UserOrganizationAdminNotFoundNegativeResponse : NegativeResponse
    {
        public UserOrganizationAdminNotFoundNegativeResponse(string organizationName)
        {
            OrganizationName = organizationName;
        }

        /// <summary>
        /// Identifies the organization by its name, not an id, exactly as passed to the
        /// constructor; a null name concatenates as empty and leaves the message ending at the
        /// prefix.
        /// </summary>
        public override string UserFriendlyMessage =>
            "Nie znaleziono administratora organizacji o nazwie " + OrganizationName;

        public override HttpStatusCode HttpStatusCode => HttpStatusCode.NotFound;
        public string OrganizationName { get; }

        public override WebServerError ToWebServerError()
        {
            var error = new WebServerError(EWebServerError.UserOrganizationAdminNotFound, UserFriendlyMessage,
                HttpStatusCode);
            return error;
        }
    }
}
