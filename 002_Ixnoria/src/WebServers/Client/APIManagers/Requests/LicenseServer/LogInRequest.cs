/*
 * Sends login credentials to the license server as a POST to the class's Path. Both public
 * overloads wrap their input in a new LoginCredentials and share LogInAsyncCore, which returns the
 * manager's task without awaiting it.
 */
using System.Net.Http;
using System.Threading.Tasks;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.AuthenticationModels;

namespace Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer
{
    public partial class LogInRequest : IServerRequest
    {
        private readonly ILicenseAPIManager _manager;

        protected LogInRequest(
            ILicenseAPIManager manager)
        {
            _manager = manager;
        }

        /// <summary>
        /// This method is not async, so the task from LogInAsyncCore is returned directly with no
        /// extra state machine around it.
        /// </summary>
        public virtual Task<ServerResponse<string>> LogInAsync(string username, string password)
        {
            var outgoing = new LoginCredentials(username, password);
            var responseDto =  LogInAsyncCore(outgoing);
            return responseDto;
        }

        /// <summary>
        /// The given credentials are copied into a LoginCredentials, so the payload is always that
        /// concrete type, whatever ILoginCredentials implementation is passed.
        /// </summary>
        public virtual Task<ServerResponse<string>> LogInAsync(ILoginCredentials loginCredentials)
        {
            var outgoing = new LoginCredentials(loginCredentials);
            var responseDto =  LogInAsyncCore(outgoing);
            return responseDto;
        }

        /// <summary>
        /// Unlike the GET requests, handleResponse is false here, and the manager is asked to
        /// update the access token from the login response.
        /// </summary>
        private Task<ServerResponse<string>> LogInAsyncCore(LoginCredentials outgoingObj)
        {
            var responseDto =
                _manager.MakeRequest<LoginCredentials>(
                    Path,
                    payload: outgoingObj,
                    method: HttpMethod.Post,
                    handleResponse: false,
                    addAccessTokenToRequestHeader: true,
                    updateAccessTokenFromResponse: true);
            return responseDto;
        }
    }
}
