/*
 * Backs one user entry in a password-reset list. It holds a ResetMyPasswordResultUser, shows that
 * user's bailiff name for display, and its async command passes the user's identifiers to the
 * shared PasswordResetMediator.
 */
using System.Threading.Tasks;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.WebServers.Models.Common;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels.ResetPasswordModels;

namespace Ixnoria.Launcher.GUI.Controls.OrganizationEntity
{
    internal class OrganizationEntityViewModel : ViewModelBase
    {
        private readonly PasswordResetMediator _passwordResetMediator;

        public ResetMyPasswordResultUser User { get; set; }
        /// <summary>
        /// This is read through User on every access, so it throws if User is null.
        /// </summary>
        public string BailiffFullName => User.BailiffName.FullName;

        public CommandAsync ResetPasswordCommand { get; set; }

        public OrganizationEntityViewModel(PasswordResetMediator passwordResetMediator,
            ResetMyPasswordResultUser user)
        {
            _passwordResetMediator = passwordResetMediator;
            User = user;
            ResetPasswordCommand = new CommandAsync(ResetPasswordCommandAction, () => true);
        }

        private async Task ResetPasswordCommandAction(object arg)
        {
            // Both UserID and UserId go to DoubleID.Create, and the mediator's task is awaited,
            // but nothing here uses its outcome.
            await _passwordResetMediator.ResetPasswordAsync(DoubleID.Create(User.UserID, User.UserId));
        }
    }
}
