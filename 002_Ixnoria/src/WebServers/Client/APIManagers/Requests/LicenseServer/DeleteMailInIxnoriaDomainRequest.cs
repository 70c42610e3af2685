/*
 * Builds a delete-mail payload from an email address and sends it with DELETE through the license
 * API manager, returning the server's reply typed as a string.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.MailServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;
public class DeleteMailInIxnoriaDomainRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    protected DeleteMailInIxnoriaDomainRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }

    public virtual async Task<ServerResponse<string>> DeleteMailInIxnoriaDomainAsync(string email)
    {
        var dto = new DeleteMailDto()
        {
            Email = email
        };

        // The address goes in the request body, so the parameter dictionary is null.
        return await _manager.MakeRequest<DeleteMailDto>(LicenseServerUrlDictionary.DeleteMailInIxnoriaDomain, null, HttpMethod.Delete, dto);
    }
}
