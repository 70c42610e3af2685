/*
 * Sends a DELETE for one organization, named by a DoubleID, through the injected license API
 * manager; the reply is typed as a nullable Organization.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

public class DeleteOrganizationRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    /// <summary>
    /// The constructor is protected, so only derived classes can create an instance, and they
    /// supply the manager.
    /// </summary>
    protected DeleteOrganizationRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<Organization?>> DeleteOrganizationAsync(DoubleID organizationId) 
        => await _manager.MakeRequest<Organization?>(LicenseServerUrlDictionary.DeleteOrganization, new Dictionary<string, string>() { { "id", organizationId.ToString() } }, HttpMethod.Delete);

}
