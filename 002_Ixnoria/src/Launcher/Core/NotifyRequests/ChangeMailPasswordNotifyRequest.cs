using System.Threading.Tasks;

namespace Ixnoria.Launcher.Core.NotifyRequests
{
    /// <summary>
    /// Wraps the client mailbox password change so a successful change is published for listeners.
    /// </summary>
    public class ChangeMailPasswordNotifyRequest :
        WebServers.Client.APIManagers.Requests.LicenseServer.ChangeMailPasswordRequest
    {
        private readonly Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues.IStateController<
            ChangeMailPasswordNotifyArgs> _stateController;

        internal ChangeMailPasswordNotifyRequest(
            WebServers.Client.APIManagers.Interfaces.ILicenseAPIManager licenseAPIManager,
            Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues.IStateController<
            ChangeMailPasswordNotifyArgs> stateController)
            : base(licenseAPIManager)
        {
            _stateController = stateController;
        }

        public override async Task<WebServers.Models.Common.ServerResponse<string>> ChangeMailPasswordAsync(string newPassword)
        {
            // With ConfigureAwait(false), SetState and its listeners may run off the caller's
            // context, for example off the UI thread.
            WebServers.Models.Common.ServerResponse<string> response = await base.ChangeMailPasswordAsync(newPassword)
                .ConfigureAwait(false);

            // Only a successful response is published. A failed one goes back to the caller and
            // listeners see nothing.
            if (response.IsSuccessful)
                _stateController.SetState(new ChangeMailPasswordNotifyArgs(newPassword));

            return response;
        }
    }

    /// <summary>
    /// The client mailbox password accepted by the server.
    /// </summary>
    public class ChangeMailPasswordNotifyArgs
    {
        /// <summary>
        /// The password is held as plain text for the listeners.
        /// </summary>
        public string NewPassword { get; }

        public ChangeMailPasswordNotifyArgs(string newPassword)
        {
            NewPassword = newPassword;
        }
    }
}
