using Ixnoria.Domain.Abstractions.LicenseServer.Users;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Models_AuthenticationModels = Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;
using Ixnoria.WebServers.Models.Common;
using System;
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Models.LicenseServer.UserModels;
using ServerApiManagers = Ixnoria.WebServers.Client.APIManagers.Interfaces;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    /// <summary>
    /// Request for editing an existing user on the server.
    /// </summary>
    public class EditUserRequest
        : IServerRequest
    {
        /// <summary>
        /// Every request goes through this manager, and it is set once in the constructor.
        /// </summary>
        private readonly ServerApiManagers.ILicenseAPIManager _manager;

        protected EditUserRequest(ServerApiManagers.ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// Method for editing an existing user.
        /// </summary>
        /// <param name="userToUpdate">The user with properties updated.</param>
        /// <param name="userId">Id of the user that should be edited.</param>
        public virtual async Task<ServerResponse<User>?> EditUserAsync(IUserInfo userToUpdate, DoubleID userId)
        {
            // The user id is packed into the DTO together with the updated data, because the PUT
            // to "users" carries no query parameters.
            var updateUserRequest = new Models_AuthenticationModels.UpdateUserRequestDto(userToUpdate, userId);
            var result = await _manager.MakeRequest<Models_AuthenticationModels.UpdateUserRequestDto, User>("users", null, HttpMethod.Put, updateUserRequest).ConfigureAwait(false);
            return result;
        }
    }
}
