/*
 * Sends a PUT to the license server that sets the planned training date for one Wdrozenie
 * identified by a DoubleID, and returns the server's string response. Unlike the add request's
 * mapping, both OldID and NewID are copied into the DTO as they are. Nothing checks which form the
 * DoubleID holds, so the server receives whatever each field contains.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels;
using Optional.Unsafe;
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class AddPlanowanaDataSzkoleniaRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected AddPlanowanaDataSzkoleniaRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> AddPlanowanaDataSzkoleniaAsync(DateTime planowanaDataSzkolenia, DoubleID wdrozenieId)
        {
            // The null parameter dictionary leaves the DTO as the only payload; the single type
            // argument names the body, while the result stays a string response.
            var response = await _manager.MakeRequest<AddPlanowanaDataSzkoleniaDto>(
                LicenseServerEndpoints.WdrozeniaEndpoints.AddPlanowanaDataSzkoleniaEndpoint,
                null,
                HttpMethod.Put,
                new AddPlanowanaDataSzkoleniaDto
                {
                    PlanowanaDataSzkolenia = planowanaDataSzkolenia,
                    WdrozenieId = wdrozenieId.OldID,
                    WdrozenieID = wdrozenieId.NewID,
                },
                true,
                true,
                true);

            return response;
        }
    }
}
