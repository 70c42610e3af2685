/*
 * Drives the license registration screen, which has two forms. In the first, the user types a
 * personal e-mail and CreateAccountCommand passes it to RegisterAndMailMediator.RegisterAsync; the
 * returned text is shown through ErrorMessage. In the second, SetMailCommand passes a company
 * mailbox and its password to AssignEmailAsync. Both async actions run through
 * ExecuteWithProgressSafely, and both can-execute checks refuse while IsExecuting is set. Cancel
 * and go-to-login end the registration in the same way. The two ValidChanged handlers add opposite
 * mailbox rules on top of the base e-mail check.
 */
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Launcher.Core.Mediators;
using Optional.Unsafe;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal class LicenseRegistrationViewModel : InitViewModelBase, ILoggable
    {
        private readonly RegisterAndMailMediator _registerMediator;

        #region properties

        public EmailTextBoxViewModel UserMailViewModel { get; private set; }
        public TextBoxViewModel NazwaKomornikaViewModel { get; private set; }
        public EmailTextBoxViewModel IxnoriaMailViewModel { get; private set; }
        public PasswordTextBoxViewModel PasswordMailViewModel { get; private set; }

        public CommandAsync CreateAccountCommand { get; private set; }
        public CommandAsync SetMailCommand { get; private set; }
        public Command CancelCommand { get; private set; }
        public Command GoToLoginViewCommand { get; private set; }

        #endregion properties

        #region Actions

        private async Task CreateAccountAction()
            => await ExecuteWithProgressSafely(
                async () =>
                {
                    // The mediator gets the raw text from the box. Whatever string it returns is
                    // assigned to ErrorMessage unchanged, so that property displays the
                    // registration result as well as errors.
                    var mail = await _registerMediator.RegisterAsync(UserMailViewModel.Text);

                    ErrorMessage = mail;
                },
                "Trwa rejestracja");

        /// <summary>
        /// The create button stays disabled while an action is running and until the personal
        /// address passes validation, including the extra rule in UserMailViewModel_ValidChanged.
        /// </summary>
        private bool CanExecuteCreateAccountCommand()
                    => !IsExecuting
                    && UserMailViewModel.IsValid;

        /// <summary>
        /// CancelAction and GoToLoginViewAction do exactly the same thing. Each finishes the
        /// registration flow through the mediator, wrapped in InvokeSafely.
        /// </summary>
        public void CancelAction(object o)
            => InvokeSafely(() => _registerMediator.FinishedRegisterUser());

        public void GoToLoginViewAction(object o)
            => InvokeSafely(() => _registerMediator.FinishedRegisterUser());


        public LicenseRegistrationViewModel(
            RegisterAndMailMediator registerMediator,
            IStateControllerProvider stateControllerProvider)
        {
            _registerMediator = registerMediator;
            UserMailViewModel = new EmailTextBoxViewModel();
            // The handler is subscribed right after construction, so every later change of
            // validity in the personal box also runs the extra mailbox rule.
            UserMailViewModel.ValidChanged += UserMailViewModel_ValidChanged;

            // The value for this box is not typed by the user. It is filled from the stored
            // license data at the end of the constructor.
            NazwaKomornikaViewModel = new TextBoxViewModel { IsLockedOnValue = true };

            IxnoriaMailViewModel = new EmailTextBoxViewModel();
            IxnoriaMailViewModel.ValidChanged += IxnoriaMailViewModel_ValidChanged;

            PasswordMailViewModel = new PasswordTextBoxViewModel(false, false, false);

            CreateAccountCommand = new CommandAsync(CreateAccountAction, CanExecuteCreateAccountCommand, false);
            SetMailCommand = new CommandAsync(SetMailAction, CanExecutreSetMailCommand, false);
            CancelCommand = new Command(CancelAction, () => true);
            GoToLoginViewCommand = new Command(GoToLoginViewAction, () => true);

            // The constructor blocks on .Result until the state controller is provided. When no
            // state is stored, ValueOrDefault yields null, and state?. leaves the box text null.
            var state = stateControllerProvider.ProvideStateControllerAsync<KomornikBasicData>().Result.PeekState().ValueOrDefault();
            NazwaKomornikaViewModel.Text = state?.GetLicenseString(false);
        }

        /// <summary>
        /// This runs after the base e-mail check. A valid address containing "IXNORIA" (in any
        /// letter case) is then marked invalid, so the personal account cannot use a company
        /// address.
        /// </summary>
        private void UserMailViewModel_ValidChanged()
        {
            if (UserMailViewModel.IsValid && UserMailViewModel.Text.ToUpper().Contains("IXNORIA".ToUpper()))
            {
                UserMailViewModel.ValidationError = "MAIL ZABRONIONY";
            }
        }

        private async Task SetMailAction()
            => await ExecuteWithProgressSafely(
                async () =>
                {
                    await _registerMediator.AssignEmailAsync(IxnoriaMailViewModel.Text, PasswordMailViewModel.Text);
                },
                "Weryfikuje email");

        /// <summary>
        /// Assigning a mailbox needs both a valid password and a company address that also passes
        /// the marker rule in IxnoriaMailViewModel_ValidChanged.
        /// </summary>
        private bool CanExecutreSetMailCommand()
            => !IsExecuting
            && PasswordMailViewModel.IsValid
            && IxnoriaMailViewModel.IsValid;

        /// <summary>
        /// This is the mirror of the rule above. A company mailbox counts as valid only if it
        /// contains "IXNORIA" in any letter case.
        /// </summary>
        private void IxnoriaMailViewModel_ValidChanged()
        {
            if (IxnoriaMailViewModel.IsValid && !IxnoriaMailViewModel.Text.ToUpper().Contains("IXNORIA".ToUpper()))
            {
                IxnoriaMailViewModel.ValidationError = "MAIL MUSI ZAWIERAĆ *IXNORIA*";
            }
        }
        #endregion Actions
    }
}
