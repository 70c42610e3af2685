/*
 * Registers a new organization on the license server, posting the caller's
 * OrganizationRegisterRequest unchanged and reading back a LoginCredentialsRich.
 */
using System.Net.Http;
using System.Threading.Tasks;

using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public class RegisterNewOrganizationRichRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected RegisterNewOrganizationRichRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<LoginCredentialsRich>> RegisterNewOrganizationRichAsync(
            OrganizationRegisterRequest inputData)
        {
            // Unlike the other license requests here, both payload and result types are given
            // explicitly, and the last flag is false rather than true.
            return await _manager.MakeRequest<OrganizationRegisterRequest, LoginCredentialsRich>(
                "Authentication/NewOrganizationRich",
                null,
                HttpMethod.Post,
                inputData,
                false).ConfigureAwait(false);
        }
    }
}
