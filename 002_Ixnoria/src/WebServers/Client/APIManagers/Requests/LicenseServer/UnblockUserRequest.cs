/*
 * Sends a PUT request through the license API manager to the company route for unblocking a user
 * from an account, with the user's identifier as the only value, and returns the server's string
 * response.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;

public class UnblockUserRequest : IServerRequest
{
    private readonly ILicenseAPIManager _manager;

    /// <summary>
    /// Protected, so only derived classes can construct this request.
    /// </summary>
    protected UnblockUserRequest(ILicenseAPIManager manager) : base()
    {
        _manager = manager;
    }

    /// <summary>
    /// Запрос на разблокировку пользователя в аккаунте компании
    /// </summary>
    /// <param name="userID">Идентификатор пользователя</param>
    /// <returns></returns>
    public virtual async Task<ServerResponse<string>> ChangeMyEmailAsync(DoubleID userID)
    {
        // The value key comes from nameof, so renaming the parameter also renames the key sent to
        // MakeRequest.
        var result = await _manager.MakeRequest(
            routeTemplate: ClientsAPI.Company.UnblockUserFromAccount,
            values: new()
            {
                { nameof(userID), userID.ToString() },
            },
            httpMethod: HttpMethod.Put,
            implicitHeader: true,
            appendUrl: true,
            cacheRemove: true);
        return result;
    }
}
