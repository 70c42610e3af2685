/*
 * Asks the server to create a mailbox on the service's own domain and returns the created address
 * as a string. The email and password are packed into a CreateMailOrChangePasswordDto, which
 * MakeRequest posts to api/mail/createformail with use_token set.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.MailServer;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

public class CreateMailInIxnoriaDomainRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    /// <inheritdoc />
    protected CreateMailInIxnoriaDomainRequest(ILicenseAPIManager manager)
    {
        _manager = manager;
    }
    
    /// <summary>
    /// Создает почту на собственном домене сервиса
    /// </summary>
    /// <param name="email">Email</param>
    /// <param name="password">Пароль</param>
    /// <returns>Созданный адрес почты</returns>
    public virtual async Task<ServerResponse<string>> CreateMailInIxnoriaDomainAsync(string email, string password)
    {
        var request = new CreateMailOrChangePasswordDto()
        {
            Email = email,
            PasswordHolder = (PasswordHolder)password,
        };

        return await _manager.MakeRequest<CreateMailOrChangePasswordDto>("api/mail/createformail", method: HttpMethod.Post, string_data: request, use_token: true);
    }
}
