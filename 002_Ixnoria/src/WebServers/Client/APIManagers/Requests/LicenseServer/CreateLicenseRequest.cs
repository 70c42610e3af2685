/*
 * Sends a license to the license server for creation and returns the License that comes back. The
 * caller's ILicenseInfo is copied into a LicenseSimple, and MakeRequest posts that copy as string
 * data to api/license/create with use_token set. The constructor is protected, so only a derived
 * class can create an instance and supply the manager.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Domain.Abstractions.LicenseServer.Licenses;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

/// <inheritdoc />
public class CreateLicenseRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    /// <inheritdoc />
    protected CreateLicenseRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }
    
    /// <summary>
    /// Отправляет запрос на создание лицензии
    /// </summary>
    /// <param name="license">Сущность, которую нужно создать</param>
    /// <returns>Созданную лицензию</returns>
    public virtual async Task<ServerResponse<License>> CreateLicenseAsync(ILicenseInfo license)
    {
        // Only this LicenseSimple copy is sent, not the ILicenseInfo object the caller passed in.
        var simple = new LicenseSimple(license);
        
        return await _manager.MakeRequest<LicenseSimple, License>(
            "api/license/create", 
            method: HttpMethod.Post, string_data: simple, use_token: true);
    }
}
