/*
 * Sends a date, a DoubleID and a sequence of Guids to the license server as an HTTP PUT to the
 * wdrozenia/wdrozenie route. The async method builds an AddDataWykonanegoWdrozeniaDto from its
 * arguments and passes it to the injected ILicenseAPIManager. It returns that manager's
 * ServerResponse<string> unchanged, and the class holds no state beyond the manager.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels;
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class AddDataWykonanegoWdrozeniaRequest : IServerRequest
    {
        #region Fields
        private readonly ILicenseAPIManager _manager;
        #endregion

        #region Constructor
        /// <summary>
        /// Protected, so only derived types can create instances. The manager is kept without a
        /// null check.
        /// </summary>
        protected AddDataWykonanegoWdrozeniaRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }
        #endregion

        #region Methods
        public virtual async Task<ServerResponse<string>> AddDataWykonanegoWdrozeniaAsync(DateTime dataWykonanegoWdrozenia, DoubleID wdrozenieId, IEnumerable<Guid> wdrozoneProgramyIds)
        {
            // OldID goes to WdrozenieId and NewID to WdrozenieID, and the Guid sequence goes to
            // SuccessfulProgramsGuids. The access token, local identifier and timestamp header
            // flags are all set.
            ServerResponse<string> serverResponse = await _manager.MakeRequest<AddDataWykonanegoWdrozeniaDto>(
                    routePath: "wdrozenia/wdrozenie",
                    customQueryParams: null,
                    method: HttpMethod.Put,
                    contentToSend: new AddDataWykonanegoWdrozeniaDto()
                    {
                        DataWykonanegoWdrozenia = dataWykonanegoWdrozenia,
                        WdrozenieId = wdrozenieId.OldID,
                        WdrozenieID = wdrozenieId.NewID,
                        SuccessfulProgramsGuids = wdrozoneProgramyIds
                    },
                    sendAccessTokenInHeader: true,
                    sendLocalIdentifierInHeader: true,
                    sendTimestampRequestInHeader: true
                    );

            // Returned unchanged, so reading success or failure from the ServerResponse is left to
            // the caller.
            return serverResponse;
        }

        #endregion

    }
}
