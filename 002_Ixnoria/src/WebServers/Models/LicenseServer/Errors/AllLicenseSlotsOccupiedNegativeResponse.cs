/*
 * Reports that the count of active licenses for one software code is at its limit. It is a
 * negative response with HTTP 400 that converts into a WebServerError tagged
 * AllLicenseSlotsOccupied.
 */
using Ixnoria.WebServers.Models.Common;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Net;

namespace Ixnoria.WebServers.Models.LicenseServer.Errors
{
    public class AllLicenseSlotsOccupiedNegativeResponse : NegativeResponse
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private readonly string _softwareName;

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override string UserFriendlyMessage => "Превышено максимально допустимое количество активных лицензий с кодом ПО: " + SoftwareName + ".";

        [SuppressMessage("ReSharper", "ConvertToAutoPropertyWithPrivateSetter")]
        public override HttpStatusCode HttpStatusCode => HttpStatusCode.BadRequest;

        public string SoftwareName => _softwareName;

        public AllLicenseSlotsOccupiedNegativeResponse(string softwareName)
        {
            // Stored as given; a null name leaves an empty gap before the period.
            _softwareName = softwareName;
        }

        public override WebServerError ToWebServerError()
        {
            return new WebServerError(
                EWebServerError.AllLicenseSlotsOccupied,
                UserFriendlyMessage,
                HttpStatusCode);
        }
    }
}
