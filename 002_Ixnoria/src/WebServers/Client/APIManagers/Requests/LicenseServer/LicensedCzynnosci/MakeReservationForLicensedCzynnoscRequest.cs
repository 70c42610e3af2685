/*
 * Reserves licensed czynnosc slots on the license server for a set of identifiers and returns the
 * server's answer wrapped with the caller's identifiers. A DTO is built from the czynnosc type,
 * the reporting software and the de-duplicated identifiers, then POSTed to "MakeReservation"
 * through the injected license API manager. The reply is mapped to a failure, an empty success or
 * an AnalyzedReservationResponse. The whole request runs inside the base class's MakeRequestCore.
 */
using Ixnoria.Common.Log;
using Ixnoria.Domain.Abstractions.LicenseServer.LicensedCzynnosci;
using Ixnoria.Domain.Abstractions.LicenseServer.Softwares;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicensedCzynnosci;
using Microsoft.Extensions.Logging;
using Optional;
using Optional.Unsafe;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer.LicensedCzynnosci
{
    [Obsolete("Docelowo do usunięcia i przepięcia aplikacji na klasy siedzące w namespace'sie 'Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer'")]
    public class MakeReservationForLicensedCzynnoscRequest : RequestWithBorrowedAccessTokenBase, ILoggable, IServerRequest
    {
        private readonly ILicenseAPIManager _manager;
        /// <summary>
        /// The constructor is protected, so only derived classes can create instances; the manager
        /// is kept to perform the HTTP call.
        /// </summary>
        protected MakeReservationForLicensedCzynnoscRequest(ILicenseAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<AnalyzedReservationResponse>> MakeReservationForLicensedCzynnoscAsync(
            ELicensedCzynnosc czynnoscType,
            EIxnoriaSoftware reportingSoftware,
            IEnumerable<string> requestedIdentifiers,
            bool requestIgnoringLimitIfLicenseIsFull = true,
            bool updateAccessTokenFromMemory = true)
        {
            // All request work sits in this local function so it can be handed to MakeRequestCore
            // together with updateAccessTokenFromMemory.
            async Task<ServerResponse<AnalyzedReservationResponse>> innerAction()
            {
                #region init
                var czynnoscTypeId = czynnoscType.GetId();
                var reportingSoftwareId = reportingSoftware.GetId();
                // Materialising the enumerable first means Distinct and
                // AnalyzedReservationResponse read the same snapshot. The server gets only
                // distinct values, but the analysis receives the full list. For example,
                // ["a","b","a"] sends ["a","b"] and analyses all three.
                requestedIdentifiers = requestedIdentifiers.ToArray();
                var distinctIdentifiersList = requestedIdentifiers.Distinct().ToList();
                const string requestUri = "MakeReservation";
                #endregion
                var reservationResponse = await _manager.MakeRequest<MakeReservationForLicensedCzynnoscDto, ReservationResponse>(requestUri, null, HttpMethod.Post,
                    new MakeReservationForLicensedCzynnoscDto
                    {
                        RodzajCzynnosci = czynnoscTypeId,
                        RequestingSoftware = reportingSoftwareId,
                        RequestIgnoringLimitIfLicenseIsFull = requestIgnoringLimitIfLicenseIsFull,
                        RequestedIdentifiers = distinctIdentifiersList
                    });
                #region handling <failure>
                // Cases are checked in order: any failure keeps the error and RequestId; a success
                // without data becomes a success holding None; only a success with data falls
                // through.
                switch (reservationResponse)
                {
                    case {IsFailure: true}: return ServerResponse<AnalyzedReservationResponse>.Failure(reservationResponse.Error, reservationResponse.RequestId);
                    case {IsFailure: false, Data: { HasValue: false}}: return ServerResponse<AnalyzedReservationResponse>.Success(Option.None<AnalyzedReservationResponse>(), reservationResponse.RequestId);
                    default: break;
                }
                #endregion

                #region <success>
                // This is reached only when Data has a value, so ValueOrFailure does not throw
                // here.
                var analyzedReservationResponse = new AnalyzedReservationResponse(
                    response: reservationResponse.Data.ValueOrFailure(),
                    requestedIdentifiers: requestedIdentifiers);

                return ServerResponse<AnalyzedReservationResponse>.Success(analyzedReservationResponse.Some(), reservationResponse.RequestId);
                #endregion
            }
            return await MakeRequestCore(innerAction, updateAccessTokenFromMemory);
        }
    }
}
