/*
 * Reports that no software product has the requested name, answering with HTTP 404 and the
 * SoftwareNotFoundByName code.
 */
using Ixnoria.WebServers.Models.Common;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class SoftwareNotFoundByNameNegativeResponse : NegativeResponse
    {
        public SoftwareNotFoundByNameNegativeResponse(string softwareName)
        {
            SoftwareName = softwareName;
        }

        /// <summary>
        /// The name is appended at the end after a colon, so a null name leaves the message ending
        /// in the colon and a space.
        /// </summary>
        public override string UserFriendlyMessage { get => $"Oprogramowanie o nazwie nie istnieje: {SoftwareName}"; }
        public override HttpStatusCode HttpStatusCode { get => HttpStatusCode.NotFound; }

        public string SoftwareName { get; }

        public override WebServerError ToWebServerError()
        {
            WebServerError webServerError = new WebServerError(EWebServerError.SoftwareNotFoundByName,
                UserFriendlyMessage, HttpStatusCode);
            return webServerError;
        }
    }
}
