/*
 * Collects an email address, asks the mediator to reset the password for it, and shows the
 * mediator's reply. The request runs through ExecuteWithProgressSafely, so the progress window is
 * shown and a second request made while one is running is skipped. The cancel and go-to-login
 * commands both end the flow through the mediator.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Localization;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal class PasswordResetViewModel : InitViewModelBase, ILoggable
    {
        private PasswordResetMediator _passwordResetMediator;

        public EmailTextBoxViewModel UserMailViewModel { get; private set; }

        #region Commands
        public CommandAsync ResetPasswordCommand { get; private set; }
        public Command CancelCommand { get; private set; }
        public Command GoToLoginViewCommand { get; private set; }
        #endregion

        private async Task ResetPasswordAction()
        {
            // The empty onErrMsg replaces the default error text, because ?? does not replace "";
            // an exception therefore leaves ErrorMessage empty.
            await ExecuteWithProgressSafely(
                async () =>
                {
                    string ret = await _passwordResetMediator.ResetPasswordAsync(UserMailViewModel.Text);

                    // Whatever string the mediator returns is shown as ErrorMessage, so this one
                    // field carries the outcome of the request.
                    ErrorMessage = ret;
                }, "");
        }
        /// <summary>
        /// Allows a reset only when no request is running and the email text passes validation.
        /// </summary>
        private bool CanExecuteCreateAccountCommand() => !IsExecuting && UserMailViewModel.IsValid;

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
        public PasswordResetViewModel(PasswordResetMediator passwordResetMediator)
        {
           
            _passwordResetMediator = passwordResetMediator;

            UserMailViewModel = new EmailTextBoxViewModel();

            ResetPasswordCommand = new CommandAsync(ResetPasswordAction, CanExecuteCreateAccountCommand, false);
            CancelCommand = new Command(CancelAction, () => true);
            GoToLoginViewCommand = new Command(GoToLoginViewAction, () => true);
        }
    }
}
