/*
 * Extends the license-server password change request so that a successful change is also published
 * as a credentials-change state carrying the new password. Callers use ChangeMyPasswordAsync as
 * before, and the state controller passes the new password on to whatever consumes that state.
 */
using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.NotifyRequests
{
    public class ChangeMyPasswordNotifyRequest :
        WebServers.Client.APIManagers.Requests.LicenseServer.ChangeMyPasswordRequest
    {
        private readonly Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues.IStateController<
            ChangeMyLoginCredentialsNotifyArgs> _stateController;

        internal ChangeMyPasswordNotifyRequest(
            WebServers.Client.APIManagers.Interfaces.ILicenseAPIManager licenseAPIManager,
            Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues.IStateController<
            ChangeMyLoginCredentialsNotifyArgs> stateController)
            : base(licenseAPIManager)
        {
            _stateController = stateController;
        }

        public override async Task<WebServers.Models.Common.ServerResponse<string>> ChangeMyPasswordAsync(
            string oldPassword,
            string newPassword)
        {
            WebServers.Models.Common.ServerResponse<string> response = await base.ChangeMyPasswordAsync(
                oldPassword,
                newPassword)
                .ConfigureAwait(false);

            // A failed response publishes nothing, so the credentials are only reported as changed
            // after the server accepts the change. The response is returned unchanged either way.
            if (response.IsSuccessful)
                _stateController.SetState(new ChangeMyLoginCredentialsNotifyArgs(newPassword: newPassword));

            return response;
        }
    }
}
