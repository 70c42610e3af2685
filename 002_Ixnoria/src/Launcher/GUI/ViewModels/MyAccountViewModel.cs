/*
 * Backs an account-settings window with three tabs: changing the user's e-mail, the mail password
 * and the account password. A tab's command is enabled only when its new value and its
 * confirmation are valid and match, and the current password is filled in. Running a command first
 * rechecks the current password with the access-token authorizer and only then sends the matching
 * server request. Results go to ErrorMessage, which keeps a separate text per tab, chosen by
 * SelectedIndex. The authorizer's Authorized and Unauthorized events fill and clear the read-only
 * account fields, and CancelCommand only raises OnButtonClose.
 */
using System;
using System.Threading.Tasks;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.APIManagers;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.APIManagers.Requests;
using Ixnoria.WebServers.Client.APIManagers.Requests.LicenseServer;
using Ixnoria.WebServers.Client.Interfaces;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    partial class MyAccountViewModel : InitViewModelBase, ILoggable
    {
        /// <summary>
        /// Serves two roles: it verifies the current password before every change, and it supplies
        /// the account data shown in the read-only fields.
        /// </summary>
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
        /// <summary>
        /// The three request objects are obtained once from the provider here and reused for every
        /// later execution of their command.
        /// </summary>
        private readonly ChangeMyEmailRequest _changeMyEmailRequest;
        private readonly ChangeMailPasswordRequest _changeMailPasswordRequest;
        private readonly ChangeMyPasswordRequest _changeMyPasswordRequest;
        // One message per tab: the e-mail, the mail password and the account password.
        private readonly string[] _errorMessages = { "", "", "" };
        /// <summary>
        /// Chooses which slot of _errorMessages ErrorMessage reads and writes; it starts at 0, the
        /// e-mail tab's slot.
        /// </summary>
        private int _selectedIndex;

        public MyAccountViewModel(IAccessTokenAuthorizer accessTokenAuthorizer, IServerRequestProvider serverRequestProvider)
        {
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _changeMyEmailRequest = serverRequestProvider.ProvideRequest<ChangeMyEmailRequest>();
            _changeMailPasswordRequest = serverRequestProvider.ProvideRequest<ChangeMailPasswordRequest>();
            _changeMyPasswordRequest = serverRequestProvider.ProvideRequest<ChangeMyPasswordRequest>();

            // These three locked fields are display-only; their text is set by the Authorized
            // handler and cleared by the Unauthorized handler.
            UserMailViewModel = new EmailTextBoxViewModel { IsLockedOnValue = true };
            NewUserMailViewModel = new EmailTextBoxViewModel();
            ConfirmNewUserMailViewModel = new EmailTextBoxViewModel();
            UserMailIxnoriaViewModel = new EmailTextBoxViewModel { IsLockedOnValue = true };
            NewUserMailPasswordViewModel = new PasswordTextBoxViewModel();
            ConfirmNewUserMailPasswordViewModel = new PasswordTextBoxViewModel();
            NazwaKomornikaViewModel = new TextBoxViewModel { IsLockedOnValue = true };
            KontoKomornikaNewPasswordViewModel = new PasswordTextBoxViewModel(true, true, true);
            ConfirmKontoKomornikaNewPasswordViewModel = new PasswordTextBoxViewModel(true, true, true);
            KontoKomornikaCurrentPasswordViewModel = new PasswordTextBoxViewModel();

            // Each async command pairs its action with a predicate. Every predicate starts with
            // !IsExecuting.
            ChangeUserMailCommand = new CommandAsync(ChangeUserMailAction, CanExecuteChangeUserMailCommand);
            ChangeUserMailPasswordCommand = new CommandAsync(ChangeUserMailPasswordAction, CanExecuteChangeUserMailPasswordCommand);
            ChangeAccountPasswordCommand = new CommandAsync(ChangeAccountPasswordAction, CanExecuteChangeAccountPasswordCommand);
            CancelCommand = new Command(o => ButtonCloseAction(), () => true);

            // Because the handlers run only when these events fire, the account fields stay empty
            // until the next authorization after construction.
            _accessTokenAuthorizer.Authorized += AccessTokenAuthorizer_Authorized;
            _accessTokenAuthorizer.Unauthorized += AccessTokenAuthorizer_Unauthorized;
        }

        public EmailTextBoxViewModel UserMailViewModel { get; private set; }
        public EmailTextBoxViewModel NewUserMailViewModel { get; private set; }
        public EmailTextBoxViewModel ConfirmNewUserMailViewModel { get; private set; }
        public EmailTextBoxViewModel UserMailIxnoriaViewModel { get; private set; }
        public PasswordTextBoxViewModel NewUserMailPasswordViewModel { get; private set; }
        public PasswordTextBoxViewModel ConfirmNewUserMailPasswordViewModel { get; private set; }
        public TextBoxViewModel NazwaKomornikaViewModel { get; private set; }
        public PasswordTextBoxViewModel KontoKomornikaNewPasswordViewModel { get; private set; }
        public PasswordTextBoxViewModel ConfirmKontoKomornikaNewPasswordViewModel { get; private set; }
        public CommandAsync ChangeUserMailCommand { get; private set; }
        public CommandAsync ChangeUserMailPasswordCommand { get; private set; }
        public CommandAsync ChangeAccountPasswordCommand { get; private set; }

        public PasswordTextBoxViewModel KontoKomornikaCurrentPasswordViewModel { get; private set; }
        public Command CancelCommand { get; private set; }

        public event Action OnButtonClose;

        /// <summary>
        /// The setter also raises ErrorMessage because that getter depends on the index. Without
        /// it, the view would keep showing the previous tab's message after a tab switch.
        /// </summary>
        public int SelectedIndex { get => _selectedIndex; 
            set 
            { 
                _selectedIndex = value; 
                OnPropertyChanged(nameof(SelectedIndex)); 
                OnPropertyChanged(nameof(ErrorMessage)); 
            } 
        }

        /// <summary>
        /// The index must stay within 0–2 or the array access throws IndexOutOfRangeException. For
        /// example, with SelectedIndex 1 both get and set use the mail-password slot.
        /// </summary>
        public string ErrorMessage { get => _errorMessages[SelectedIndex]; 
            set 
            { 
                _errorMessages[SelectedIndex] = value; 
                OnPropertyChanged(nameof(ErrorMessage)); 
            } 
        }

        /// <summary>
        /// The action has four outcomes: the authorizer's description on a wrong current password,
        /// a fixed message on a null response, the server's user-friendly message on failure, or an
        /// empty message and an updated displayed address on success.
        /// </summary>
        private async Task ChangeUserMailAction()
        {
            await(ExecuteWithProgressSafely(async () =>
            {
                // On any result other than Success, no server request is sent, so a wrong current
                // password never reaches the change call.
                var accessTokenResult = await _accessTokenAuthorizer.TestLoggedUserPasswordAsync(KontoKomornikaCurrentPasswordViewModel.Text);
                if (accessTokenResult != AccessTokenResult.Success)
                {
                    // The message is stored under whatever SelectedIndex is when this assignment
                    // runs, not when the command started.
                    ErrorMessage = accessTokenResult.Description();
                }
                else
                {
                    var serverResponse = await _changeMyEmailRequest.ChangeMyEmailAsync(NewUserMailViewModel.Text);
                    if (serverResponse == null)
                    {
                        ErrorMessage = "Wystąpił problem z uzyskaniem wiadomości od serwera";
                    }
                    else if (serverResponse.IsFailure)
                    {
                        ErrorMessage = serverResponse.Error.UserFriendlyMessage;
                    }
                    else
                    {
                        ErrorMessage = "";
                        UserMailViewModel.Text = NewUserMailViewModel.Text.ToLower();
                    }
                }
            }, "Zmiana adresu email komornika"));
        }

        /// <summary>
        /// Follows the same check-then-request flow as the e-mail change. On success it only clears
        /// the message, because no displayed field holds the mail password.
        /// </summary>
        private async Task ChangeUserMailPasswordAction()
        {
            await(ExecuteWithProgressSafely(async () =>
            {
                var accessTokenResult = await _accessTokenAuthorizer.TestLoggedUserPasswordAsync(KontoKomornikaCurrentPasswordViewModel.Text);
                if (accessTokenResult != AccessTokenResult.Success)
                {
                    ErrorMessage = accessTokenResult.Description();
                }
                else
                {
                    var serverResponse = await _changeMailPasswordRequest.ChangeMailPasswordAsync(NewUserMailPasswordViewModel.Text);
                    if (serverResponse == null)
                    {
                        ErrorMessage = "Wystąpił problem z uzyskaniem wiadomości od serwera";
                    }
                    else
                    {
                        ErrorMessage = serverResponse.IsFailure ? serverResponse.Error.UserFriendlyMessage : "";
                    }
                }
            }, "Zmiana hasła maila komornika"));
        }

        private async Task ChangeAccountPasswordAction()
        {
            await(ExecuteWithProgressSafely(async () =>
            {
                var accessTokenResult = await _accessTokenAuthorizer.TestLoggedUserPasswordAsync(KontoKomornikaCurrentPasswordViewModel.Text);
                if (accessTokenResult != AccessTokenResult.Success)
                {
                    ErrorMessage = accessTokenResult.Description();
                }
                else
                {
                    // Here the current password is used twice: first for the authorizer check,
                    // then sent to the server alongside the new password.
                    var serverResponse = await _changeMyPasswordRequest.ChangeMyPasswordAsync(KontoKomornikaCurrentPasswordViewModel.Text, KontoKomornikaNewPasswordViewModel.Text);
                    if (serverResponse == null)
                    {
                        ErrorMessage = "Wystąpił problem z uzyskaniem wiadomości od serwera";
                    }
                    else
                    {
                        ErrorMessage = serverResponse.IsFailure ? serverResponse.Error.UserFriendlyMessage : "";
                    }
                }
            }, "Zmiana hasła komornika"));
        }

        private bool CanExecuteChangeUserMailCommand()
        {
            return !IsExecuting && NewUserMailViewModel.IsValid && ConfirmNewUserMailViewModel.IsValid &&
                (NewUserMailViewModel.Text.ToUpper() == ConfirmNewUserMailViewModel.Text.ToUpper()) && !KontoKomornikaCurrentPasswordViewModel.IsEmpty;
        }
        
        private bool CanExecuteChangeUserMailPasswordCommand()
        {
            // Unlike the e-mail check, this is an exact string comparison. "Abc1" and "abc1" keep
            // the command disabled.
            return !IsExecuting && NewUserMailPasswordViewModel.IsValid && ConfirmNewUserMailPasswordViewModel.IsValid &&
                (NewUserMailPasswordViewModel.Text == ConfirmNewUserMailPasswordViewModel.Text) && !KontoKomornikaCurrentPasswordViewModel.IsEmpty;
        }


        /// <summary>
        /// Also compares exactly, and uses the same current-password field as the other two tabs,
        /// so that field gates all three commands.
        /// </summary>
        private bool CanExecuteChangeAccountPasswordCommand()
        {
            return !IsExecuting && KontoKomornikaNewPasswordViewModel.IsValid && ConfirmKontoKomornikaNewPasswordViewModel.IsValid &&
                (KontoKomornikaNewPasswordViewModel.Text == ConfirmKontoKomornikaNewPasswordViewModel.Text) && !KontoKomornikaCurrentPasswordViewModel.IsEmpty;
        }

        /// <summary>
        /// With no subscriber attached, the null-conditional call does nothing, and the window
        /// stays open.
        /// </summary>
        private void ButtonCloseAction()
        {
            OnButtonClose?.Invoke();
        }

        /// <summary>
        /// Clears exactly the three fields that the Authorized handler fills, so no previous
        /// account's data stays visible after authorization is lost.
        /// </summary>
        private void AccessTokenAuthorizer_Unauthorized()
        {
            UserMailViewModel.Text = "";
            NazwaKomornikaViewModel.Text = "";
            UserMailIxnoriaViewModel.Text = "";
        }

        /// <summary>
        /// The event arguments are not used. All values are read back from the authorizer's own
        /// properties at the moment the event fires.
        /// </summary>
        private void AccessTokenAuthorizer_Authorized(AccessTokenAuthorizerAuthorisedEventArgs args)
        {
            UserMailViewModel.Text = _accessTokenAuthorizer.UserEmail;
            NazwaKomornikaViewModel.Text = _accessTokenAuthorizer.BailiffName.FullName;
            UserMailIxnoriaViewModel.Text = _accessTokenAuthorizer.OrganizationEmail;
        }
    }
}
