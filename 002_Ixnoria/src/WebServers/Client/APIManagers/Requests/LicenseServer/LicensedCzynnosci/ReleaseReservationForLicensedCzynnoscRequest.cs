/*
 * Releases a previously made license reservation by its DoubleID. It sends a PUT to
 * "ReleaseReservation" through the license API manager, runs inside the base class's
 * MakeRequestCore, and returns the server's string response unchanged.
 */
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests.BorrowedAccessToken;
using Ixnoria.WebServers.Models.Common;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer.LicensedCzynnosci
{
    [Obsolete("Docelowo do usunięcia i przepięcia aplikacji na klasy siedzące w namespace'sie 'Ixnoria.WebServers.Client.APIManagers.Requests.LicensedCzynnosciServer'")]
    public class ReleaseReservationForLicensedCzynnoscRequest : RequestWithBorrowedAccessTokenBase, ILoggable, IServerRequest
    {
        private readonly ILicenseAPIManager _manager;
        protected ReleaseReservationForLicensedCzynnoscRequest(ILicenseAPIManager manager, IAccessTokenMemoryRetriever accessTokenMemoryRetriever)
            : base(accessTokenMemoryRetriever)
        {
            _manager = manager;
        }
        public virtual async Task<ServerResponse<string>> ReleaseReservationForLicensedCzynnoscAsync(
            DoubleID reservationId,
            bool updateAccessTokenFromMemory = true)
        {
            async Task<ServerResponse<string>> innerAction()
            {
                #region init
                const string requestUrl = "ReleaseReservation";
                #endregion
                // The reservation id goes in the parameter dictionary under the key
                // "reservationId" as its ToString form; no body is sent.
                var response = await _manager.MakeRequest(requestUrl, new Dictionary<string, string> { ["reservationId"] = reservationId.ToString() }, HttpMethod.Put);
                return response;
            }
            // updateAccessTokenFromMemory is passed through to MakeRequestCore as given.
            return await MakeRequestCore(innerAction, updateAccessTokenFromMemory);
        }
    }
}
