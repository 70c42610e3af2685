/*
 * Creates a software product on the license server from a name alone. A new SoftwareDto holding
 * only Name is posted through MakeRequest to api/software/create with use_token set. The reply is
 * read back as a SoftwareDto, so one type serves as both request and response.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.Dto;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

/// <inheritdoc />
public class CreateSoftwareRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    /// <inheritdoc />
    protected CreateSoftwareRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }
    
    /// <summary>
    /// Создает программный продукт
    /// </summary>
    /// <returns>Созданное программное обеспечение</returns>
    public virtual async Task<ServerResponse<SoftwareDto>> CreateSoftwareAsync(string name)
    {
        // Every SoftwareDto member other than Name keeps its default value in the request.
        var software = new SoftwareDto
        {
            Name = name
        };
        
        return await _manager.MakeRequest<SoftwareDto, SoftwareDto>(
            "api/software/create", 
            method: HttpMethod.Post, string_data: software, use_token: true);
    }
}
