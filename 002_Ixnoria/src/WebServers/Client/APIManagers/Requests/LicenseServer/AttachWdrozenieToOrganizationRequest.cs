/*
 * Sends a PUT linking a Wdrozenie to an organization, both given as DoubleIDs, and returns the
 * server's string response. Each DoubleID is split into its NewID and OldID fields in the DTO
 * without checking which form it holds. Both values go through as stored, unlike the add request,
 * which nulls whichever form is absent.
 */
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.WdrozeniaModels;
using Optional.Unsafe;
using System.Net.Http;
using System.Threading.Tasks;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class AttachWdrozenieToOrganizationRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected AttachWdrozenieToOrganizationRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<string>> AttachWdrozenieToOrganizationAsync(DoubleID organizationId, DoubleID wdrozenieId)
        {
            // The single type argument names only the body type, and with no parameter dictionary
            // the DTO carries all four ids.
            var response = await _manager.MakeRequest<AttachWdrozenieToOrganizationDto>(
                LicenseServerEndpoints.WdrozeniaEndpoints.AttachWdrozenieToOrganizationEndpoint,
                null,
                HttpMethod.Put,
                new AttachWdrozenieToOrganizationDto
                {
                    OrganizationID = organizationId.NewID,
                    OrganizationId = organizationId.OldID,
                    WdrozenieID = wdrozenieId.NewID,
                    WdrozenieId = wdrozenieId.OldID,
                },
                true,
                true,
                true);

            return response;
        }
    }
}
