/*
 * Requests a reservation for an ELicensedCzynnosc type from the server on behalf of a reporting
 * software. The identifiers are deduplicated and sent compressed inside a POST body through the
 * injected API manager. The response is mapped into a ServerResponse carrying the request id. Each
 * attempt runs through MakeRequestCore under RepeatableOperation, and failures are thrown so that
 * they are retried. Any exception that escapes becomes a failed response.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.Compression;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Log.ExceptionLogging;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Optional;
using Optional.Unsafe;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer
{
    public class MakeReservationForLicensedCzynnoscSlimRequest : RequestWithBorrowedAccessTokenBase, ILoggable, IServerRequest
    {
        private readonly IServerApiManager _manager;

        private readonly IWebModelsCompressor _webModelsCompressor;

        /// <summary>
        /// The constructor is protected, so instances come only from derived types or factories
        /// able to call it.
        /// </summary>
        protected MakeReservationForLicensedCzynnoscSlimRequest(ILicensedCzynnosciAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever,
            IWebModelsCompressor webModelsCompressor) : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
            _webModelsCompressor = webModelsCompressor;
        }

        public virtual async Task<ServerResponse<ReservationResponseSlim>> MakeReservationForLicensedCzynnoscAsync(ELicensedCzynnosc czynnoscType,
            Domain.Abstractions.LicenseServer.Softwares.EIxnoriaSoftware reportingSoftware, IEnumerable<string> requestedIdentifiers,
            bool requestIgnoringLimitIfLicenseIsFull = true, bool updateAccessTokenFromMemory = true)
        {
            var handler = new Func<Task<ServerResponse<ReservationResponseSlim>>>(async () =>
            {
                var czynnoscTypeId = czynnoscType.GetId();
                var requestingSoftwareId = reportingSoftware.GetId();

                // Materializing once means a lazy source is enumerated a single time, even though
                // the handler can run again on each retry.
                requestedIdentifiers = requestedIdentifiers.ToArray();

                // Duplicates are dropped before sending, so ["a","b","a"] is sent as two
                // identifiers.
                var requestedIdentifiersList = requestedIdentifiers.Distinct().ToList();

                var requestUrl = "/api/LicensedCzynnosci/MakeReservationForLicensedCzynnoscSlim";

                var requestedIdentifiersCompressed = _webModelsCompressor.SerializeAndCompress(requestedIdentifiersList);

                var requestedIdentifiersCompressedTest = _webModelsCompressor.DecompressAndDeserialize<List<string>>(requestedIdentifiersCompressed);

                var result = await _manager.MakeRequest<MakeReservationForLicensedCzynnoscSlimDto, ReservationResponseSlim>(requestUrl, null, HttpMethod.Post,
                    new MakeReservationForLicensedCzynnoscSlimDto
                    {
                        RodzajCzynnosci = czynnoscTypeId,
                        RequestingSoftware = requestingSoftwareId,
                        RequestIgnoringLimitIfLicenseIsFull = requestIgnoringLimitIfLicenseIsFull,
                        RequestedIdentifiersCompressed = requestedIdentifiersCompressed,
                    }, true, true, true);

                // A failure keeps the server error and the request id, so callers can correlate
                // it.
                if (result.IsFailure)
                {
                    return ServerResponse<ReservationResponseSlim>.Failure(result.Error, result.RequestId);
                }

                // A successful call with no payload is still a success, with an empty option.
                if (!result.Data.HasValue)
                {
                    return ServerResponse<ReservationResponseSlim>.Success(Option.None<ReservationResponseSlim>(), result.RequestId);
                }

                var value = result.Data.ValueOrFailure();

                return ServerResponse<ReservationResponseSlim>.Success(value.Some(), result.RequestId);
            });

            try
            {
                // The variable is captured by the retry lambda, so the response from the last
                // attempt is the one returned.
                ServerResponse<ReservationResponseSlim> positiveResult = null;

                await RepeatableOperation.RepeatOnFailureAsync(async () =>
                {
                    positiveResult = await MakeRequestCore(handler, updateAccessTokenFromMemory);

                    // Throwing on failure is what makes RepeatableOperation try again; if every
                    // attempt fails, the exception falls through to the catch block.
                    positiveResult.ThrowIfFailure();

                }, 5, 100, 1.5);

                return positiveResult;
            }
            catch (Exception ex)
            {
                var exception = ex;

                // The exception is flattened into a log payload that travels with the returned
                // error instead of being rethrown.
                var exceptionLog = new ExceptionParser().Parse(exception, false);

                var error = new WebServerError(EWebServerError.MultipleErrorsOccured, "Błąd serwera ixnoria podczas próby rezerwacji czynności", exceptionLog, HttpStatusCode.InternalServerError);

                // Guid.Empty marks that no server request id is available for this failure.
                return ServerResponse<ReservationResponseSlim>.Failure(error, Guid.Empty);
            }
        }
    }
}
