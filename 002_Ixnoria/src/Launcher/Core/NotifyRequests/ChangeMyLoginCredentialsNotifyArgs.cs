namespace Ixnoria.Launcher.Core.NotifyRequests
{
    /// <summary>
    /// New licence login credentials accepted by the server; a value left null did not change.
    /// </summary>
    public class ChangeMyLoginCredentialsNotifyArgs
    {
        public string NewLogin { get; }

        public string NewPassword { get; }

        public ChangeMyLoginCredentialsNotifyArgs(string newLogin = null, string newPassword = null)
        {
            NewLogin = newLogin;
            NewPassword = newPassword;
        }
    }
}
