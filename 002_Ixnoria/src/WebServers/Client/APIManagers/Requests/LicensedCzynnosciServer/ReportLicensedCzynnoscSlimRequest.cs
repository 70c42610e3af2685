/*
 * Reports that a licensed activity was performed by sending a POST request to the license server
 * on behalf of a reporting software, optionally tied to a reservation. The convenience overloads
 * fill in a fresh GUID identifier and/or turn on refreshing the access token from memory, then all
 * funnel into the overload that takes a list of identifiers. That overload checks the identifiers,
 * builds the request DTO inside a handler and runs the handler through the base class's
 * MakeRequestCore under a retry helper. Any failure left after retrying is returned as a failure
 * response rather than thrown.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.ExceptionLogging;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    public class ReportLicensedCzynnoscSlimRequest : RequestWithBorrowedAccessTokenBase, ILoggable, IServerRequest
    {
        /// <summary>
        /// Request sender used by the handler; the constructor stores the licensed-activity manager
        /// here.
        /// </summary>
        private readonly IServerApiManager _manager;

        /// <summary>
        /// Protected, so instances can only be created through a derived class.
        /// </summary>
        protected ReportLicensedCzynnoscSlimRequest(ILicensedCzynnosciAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever) : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        /// <summary>
        /// Generates a new GUID as the single identifier and refreshes the access token from
        /// memory.
        /// </summary>
        public virtual Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID reservationID, EIxnoriaSoftware reportingSoftware)
        {
            string identifier = Guid.NewGuid().ToString();
            bool updateAccessTokenFromMemory = true;

            return ReportLicensedCzynnosc(czynnoscType, reservationID, reportingSoftware, identifier, updateAccessTokenFromMemory);
        }

        public virtual Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID reservationID, EIxnoriaSoftware reportingSoftware, string identifier)
        {
            bool updateAccessTokenFromMemory = true;

            return ReportLicensedCzynnosc(czynnoscType, reservationID, reportingSoftware, identifier, updateAccessTokenFromMemory);
        }

        public virtual Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID reservationID, EIxnoriaSoftware reportingSoftware, bool updateAccessTokenFromMemory)
        {
            string identifier = Guid.NewGuid().ToString();

            return ReportLicensedCzynnosc(czynnoscType, reservationID, reportingSoftware, identifier, updateAccessTokenFromMemory);
        }

        public virtual Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID reservationID, EIxnoriaSoftware reportingSoftware, string identifier, bool updateAccessTokenFromMemory)
        {
            return ReportLicensedCzynnosc(czynnoscType, reservationID, reportingSoftware, new string[] { identifier }, updateAccessTokenFromMemory);
        }

        /// <summary>
        /// The reservation ID may be null here, and then neither reservation field is sent.
        /// </summary>
        public virtual async Task<ServerResponse<string>> ReportLicensedCzynnosc(ELicensedCzynnosc czynnoscType, DoubleID? reservationID, EIxnoriaSoftware reportingSoftware, IEnumerable<string> identifiers, bool updateAccessTokenFromMemory)
        {
            List<string> inputIdentifiers = identifiers?.ToList() ?? new List<string>();

            // A null, empty or whitespace-containing identifier list is rejected before the try
            // block, so this exception reaches the caller and is not turned into a failure
            // response.
            if (inputIdentifiers.Count == 0 || inputIdentifiers.Any(x => string.IsNullOrWhiteSpace(x)))
            {
                throw new ArgumentNullException(nameof(identifiers), $"{nameof(identifiers)} must be provided");
            }

            #region Helper func

            Func<Task<ServerResponse<string>>> handler = async () =>
            {
                Guid czynnoscGUID = czynnoscType.GetId();
                Guid softwareGUID = reportingSoftware.GetId();

                string requestPath = $"{LicensedCzynnosciServerRequestPaths.ReportLicensedCzynnosc}";

                // Each reservation field is filled only when the DoubleID holds that form: the old
                // GUID goes to ReservationId and the new integer to ReservationID, so a DoubleID
                // holding both sends both.
                ReportLicensedCzynnoscDto_v2 parameters = new()
                {
                    Identifiers = inputIdentifiers,
                    LicensedCzynnoscType = czynnoscGUID,
                    ReportingSoftwareId = softwareGUID,
                    ReservationId = reservationID?.HasOldIDGuid() == true ? reservationID.Value.OldID : null,
                    ReservationID = reservationID?.HasNewIDInteger() == true ? reservationID.Value.NewID : null
                };

                ServerResponse<string> response = await _manager.MakeRequest<ReportLicensedCzynnoscDto_v2>(
                    requestPath, null,
                    HttpMethod.Post,
                    parameters,
                    true,
                    true,
                    true);

                return response;
            };

            #endregion

            try {

                ServerResponse<string> response = default;

                // The retry helper is given 5, 100 and 1.5 as its settings.
                await RepeatableOperation.RepeatOnFailureAsync(async () =>
                {
                    // The handler and the token-refresh flag are passed to the base class, which
                    // runs the request.
                    ServerResponse<string> positiveResult = await MakeRequestCore(handler, updateAccessTokenFromMemory);
                    positiveResult.ThrowIfFailure();

                    // The response is stored only after ThrowIfFailure returns, so what is
                    // returned has passed that check.
                    response = positiveResult;
                },
                5, 100, 1.5);

                return response;
            }
            catch (Exception ex) {

                Exception exx = ex;

                // Every exception is wrapped as a MultipleErrorsOccured error with status 500, the
                // parsed exception details and an empty GUID.
                return ServerResponse<string>.Failure(new WebServerError(EWebServerError.MultipleErrorsOccured,
                $"Nie udało się wysłać wykonania czynności po wielu próbach", new ExceptionParser().Parse(exx, false), HttpStatusCode.InternalServerError), Guid.Empty);
            }
        }
    }
}
