/*
 * Lists one organization entry for each user held by the password reset mediator. Each entry is
 * given the same mediator. Both commands end the reset flow through that mediator.
 */
using System.Collections.ObjectModel;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.GUI.Controls.OrganizationEntity;
using Ixnoria.Localization;
using Ixnoria.WebServers.Models.LicenseServer.LicenseModels.ResetPasswordModels;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal class PasswordResetForOrganizationsViewModel : InitViewModelBase, ILoggable
    {
        private PasswordResetMediator _passwordResetMediator;

        public ObservableCollection<OrganizationEntityViewModel> OrganizationEntityList { get; private set; }

        #region Commands
        public Command CancelCommand { get; private set; }
        public Command GoToLoginViewCommand { get; private set; }
        #endregion
        /// <summary>
        /// Cancel and go-to-login do the same thing here: each finishes the password reset through
        /// the mediator.
        /// </summary>
        public void CancelAction(object o)
        {
            InvokeSafely(() =>
            {
                _passwordResetMediator.FinishPasswordReset();
            });
        }
        public void GoToLoginViewAction(object o)
        {
            InvokeSafely(() =>
            {
                _passwordResetMediator.FinishPasswordReset();
            });
        }
        public PasswordResetForOrganizationsViewModel(PasswordResetMediator passwordResetMediator)
        {
           
            _passwordResetMediator = passwordResetMediator;

            OrganizationEntityList = new ObservableCollection<OrganizationEntityViewModel>();

            // Both commands are always executable, because ending the flow needs no precondition.
            CancelCommand = new Command(CancelAction, () => true);
            GoToLoginViewCommand = new Command(GoToLoginViewAction, () => true);

            // Users is read once, in the constructor. Entries added to the mediator later do not
            // appear in this list.
            foreach (ResetMyPasswordResultUser item in _passwordResetMediator.Users)
            {
                OrganizationEntityList.Add(new OrganizationEntityViewModel(passwordResetMediator, item));
            }
        }
    }
}
