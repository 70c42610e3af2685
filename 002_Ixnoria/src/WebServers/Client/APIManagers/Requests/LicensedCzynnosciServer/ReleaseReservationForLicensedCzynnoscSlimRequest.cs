/*
 * Releases a reservation by sending a PUT with the reservation id to a licensed-server endpoint.
 * The call goes through the borrowed-access-token base class and is retried by
 * RepeatableOperation. Any exception is turned into a failure response instead of being thrown to
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.ExceptionLogging;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    public class ReleaseReservationForLicensedCzynnoscSlimRequest : RequestWithBorrowedAccessTokenBase, ILoggable, IServerRequest
    {
        private readonly IServerApiManager _manager;

        /// <summary>
        /// The constructor is protected, so callers create a derived type. The licensed manager is
        /// stored under its IServerApiManager view, and the token retriever is passed to the base
        /// class.
        /// </summary>
        protected ReleaseReservationForLicensedCzynnoscSlimRequest(
            ILicensedCzynnosciAPIManager manager,
            IAccessTokenMemoryRetriever accessTokenMemoryRetriever) : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> ReleaseReservationForLicensedCzynnoscAsync(DoubleID reservationId,
            bool updateAccessTokenFromMemory = true)
        {
            try
            {
                const string endpoint = EndpointPaths.LicensedServerRequest.CZYNNOSC_LICENSED_RESERVATION_SLIM;

                // A local function rather than a single started task, so each retry attempt calls
                // MakeRequest again and sends a fresh request.
                Task<ServerResponse<string>> Handler() =>
                    _manager.MakeRequest(endpoint,
                        new Dictionary<string, string>
                        {
                            { EndpointParams.ID_RESERVATION, reservationId.ToString() }
                        },
                        HttpMethod.Put,
                        true,
                        true,
                        true);

                // This is assigned only after an attempt passes ThrowIfFailure, so a failed
                // response is never what gets returned.
                ServerResponse<string> positiveResult = null;
                await RepeatableOperation.RepeatOnFailureAsync(async () => 
                {
                    var result = await MakeRequestCore(Handler, updateAccessTokenFromMemory);
                    // Turning a failed response into an exception is what makes
                    // RepeatOnFailureAsync treat the attempt as failed and retry it.
                    result.ThrowIfFailure();
                    positiveResult = result;
                }, 5, 100, 1.5);
                return positiveResult;
            }
            catch (Exception ex)
            {
                // Any exception, including from the retry helper, becomes a MultipleErrorsOccured
                // failure with status 500 and an empty Guid.
                return ServerResponse<string>.Failure(
                    new WebServerError(EWebServerError.MultipleErrorsOccured,
                        "Releasing the reservation failed.",
                        new ExceptionParser().Parse(ex, false),
                        HttpStatusCode.InternalServerError),
                    Guid.Empty);
            }
        }
    }
}
