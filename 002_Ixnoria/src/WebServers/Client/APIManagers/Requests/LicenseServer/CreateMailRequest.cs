/*
 * Asks the authentication endpoint to create a mail account for one address and returns the login
 * credentials the server sends back. Unlike the other create requests here, no body object is
 * built: the email travels in a one-entry dictionary passed to MakeRequest.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

/// <inheritdoc />
public class CreateMailRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    /// <inheritdoc />
    protected CreateMailRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }
    
    /// <summary>
    /// Создает почту
    /// </summary>
    /// <returns>Реквизиты для входа</returns>
    public virtual async Task<ServerResponse<LoginCredentialsRich>> CreateMailAsync(string email)
    {
        // A null email still yields one entry, because Dictionary accepts null values.
        return await _manager.MakeRequest<LoginCredentialsRich>(
            "api/authentication/createmail",
            new Dictionary<string, string>()
            {
                { "email", email }
            }, 
            method: HttpMethod.Post, use_token: true);
    }
}
