/*
 * Sends an organization to the license server for creation and returns the Organization the server
 * reports. The caller's IOrganizationInfo is copied into an OrganizationSimple, which MakeRequest
 * posts as string data to api/organization/create with use_token set. The first generic argument
 * is the type sent, and the second is the reply type.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Domain.Abstractions.LicenseServer.Organizations;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.OrganizationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

/// <inheritdoc />
public class CreateOrganizationRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    /// <inheritdoc />
    protected CreateOrganizationRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }
    
    /// <summary>
    /// Отправляет запрос на создание организации
    /// </summary>
    /// <param name="organization">Сущность, которую нужно создать</param>
    /// <returns>Созданную организацию</returns>
    public virtual async Task<ServerResponse<Organization>> CreateOrganizationAsync(IOrganizationInfo organization)
    {
        var simple = new OrganizationSimple(organization);
        
        return await _manager.MakeRequest<OrganizationSimple, Organization>(
            "api/organization/create", 
            method: HttpMethod.Post, string_data: simple, use_token: true);
    }
}
