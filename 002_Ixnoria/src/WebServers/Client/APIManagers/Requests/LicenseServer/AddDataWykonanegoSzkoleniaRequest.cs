/*
 * Sends a date and a DoubleID to the license server as an HTTP PUT to the wdrozenia/szkolenie
 * route. The single async method packs its arguments into an AddDataWykonanegoSzkoleniaDto, hands
 * it to the injected ILicenseAPIManager, and returns that manager's ServerResponse<string>
 * unchanged.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class AddDataWykonanegoSzkoleniaRequest : IServerRequest
    {
        #region Fields
        /// <summary>
        /// Performs the actual HTTP call. It is set once in the constructor and shared by every
        /// call made on this instance.
        /// </summary>
        private readonly ILicenseAPIManager _manager;
        #endregion

        #region Constructor
        /// <summary>
        /// Protected, so only a derived type can create an instance. The manager is stored without
        /// a null check, so a null manager fails only at the first call.
        /// </summary>
        protected AddDataWykonanegoSzkoleniaRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }
        #endregion

        #region Methods
        public virtual async Task<ServerResponse<string>> AddDataWykonanegoSzkoleniaAsync(DateTime dataWykonanegoSzkolenia, DoubleID wdrozenieId)
        {
            // No query parameters are added and all three header flags are true. Both identifiers
            // in the DoubleID are sent in the same body: OldID in WdrozenieId and NewID in
            // WdrozenieID.
            ServerResponse<string> serverResponse = await _manager.MakeRequest<AddDataWykonanegoSzkoleniaDto>(
                    routePath: "wdrozenia/szkolenie",
                    customQueryParams: null,
                    method: HttpMethod.Put,
                    contentToSend: new AddDataWykonanegoSzkoleniaDto()
                    {
                        DataWykonanegoSzkolenia = dataWykonanegoSzkolenia,
                        WdrozenieId = wdrozenieId.OldID,
                        WdrozenieID = wdrozenieId.NewID
                    },
                    sendAccessTokenInHeader: true,
                    sendLocalIdentifierInHeader: true,
                    sendTimestampRequestInHeader: true
                    );

            // Passed back as is, with no status check or retry here, so the caller must inspect
            // the response.
            return serverResponse;
        }
        #endregion
    }
}
