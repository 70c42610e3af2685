/*
 * Loads all organizations with their related data from the license server and flattens the result
 * into a list. The GET returns an OrganizationsContainer, and on success ExtractWithRelations
 * turns it into a List<Organization>. On failure the error moves into a response of the list type,
 * and the request id is copied in both cases.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.DataContainer;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;
using Optional;
using Optional.Unsafe;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public partial class GetOrganizationsFullDataRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected GetOrganizationsFullDataRequest(ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        public virtual async Task<ServerResponse<List<Organization>>> GetOrganizationsFullDataAsync()
        {
            // The token goes in the header, but unlike the other license requests it is not
            // updated from this response.
            var response =
                await _manager.MakeRequest<OrganizationsContainer>(
                    Path,
                    method: HttpMethod.Get,
                    handleResponse: true,
                    addAccessTokenToRequestHeader: true,
                    updateAccessTokenFromResponse: false);
            // ValueOrFailure is reached only when IsSuccessful is true, and it throws if Data
            // holds no value.
            return response.IsSuccessful
                ? new ServerResponse<List<Organization>>(
                    response.Data.ValueOrFailure().ExtractWithRelations().Some(),
                    response.RequestId)
                : new ServerResponse<List<Organization>>(
                    response.Error,
                    response.RequestId);
        }
    }
}
