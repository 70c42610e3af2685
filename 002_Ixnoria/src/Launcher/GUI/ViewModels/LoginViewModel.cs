/*
 * Drives the launcher's login screen. It binds username and password text boxes, exposes commands
 * for logging in, starting a password reset, opening the license page, switching to registration
 * and launching a remote support program, and reports problems through ErrorMessage. The
 * constructor fills ErrorMessage from the authorizer's previous login result. When remembering is
 * enabled, it also refills the fields in the background from credentials stored in Windows. Login
 * and support runs go through ExecuteWithProgressSafely with a progress caption, and only failures
 * change ErrorMessage. A requirements check made once during construction decides whether the
 * remember-password option is shown.
 */
using System;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Threading.Tasks;
using System.Windows;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client;
using Ixnoria.WebServers.Client.Interfaces;
using Optional.Unsafe;
using Windows.Security.Credentials;
using Ixnoria.Launcher.Client;

namespace Ixnoria.Launcher.GUI.ViewModels;

internal partial class LoginViewModel : InitViewModelBase, ILoggable
{
    private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
    private readonly ILauncherConfiguration _configuration;
    private readonly RegisterAndMailMediator _registerMediator;
    private readonly PasswordResetMediator _passwordResetMediator;
    private readonly IApplicationLauncher _applicationLauncher;
    /// <summary>
    /// Starts true and is cleared only when the requirements check reports WinShortage.
    /// ShowPasswordRemember exposes it read-only and raises no change notification when it changes.
    /// </summary>
    private bool _showPasswordRemember;
    private bool _showLicenseWarning;

    public LoginViewModel(IAccessTokenAuthorizer accessTokenAuthorizer, ILauncherConfiguration configuration, ICredentialsManager credentialsManager, RegisterAndMailMediator registerMediator, PasswordResetMediator passwordResetMediator, IApplicationLauncher applicationLauncher, IStateController<ComputerParametersExtended> computerParametersState, IStateBroadcaster<DatabaseParams> databaseParamsBroadcaster)
    {
        _showPasswordRemember = true;
        _accessTokenAuthorizer = accessTokenAuthorizer;
        _configuration = configuration;
        _registerMediator = registerMediator;
        _passwordResetMediator = passwordResetMediator;
        _applicationLauncher = applicationLauncher;
        // ValueOrDefault yields null when there is no earlier result, and the null-conditional
        // plus ?? turns that into an empty message rather than null.
        ErrorMessage = _accessTokenAuthorizer.LastLoginResult.ValueOrDefault()?.ErrorMessage ?? "";

        UsernameViewModel = new TextBoxViewModel()
        {
            HintText = "HintText_LoginScreen_Username"
        };

        PasswordViewModel = new PasswordTextBoxViewModel(false, false, false)
        {
            HintText = "HintText_LoginScreen_Password"
        };

        // Not awaited. RestorePassword catches and logs every exception itself, so failures there
        // do not surface from this task.
        Task.Run(() => RestorePassword(credentialsManager));

        // Only the login command has a real gate, through CanExecuteLoginCommand. The other four
        // are always enabled.
        LoginCommand = new CommandAsync(LoginAction, CanExecuteLoginCommand);
        SendResetPasswordEmailCommand = new Command(SendResetPasswordEmailAction, () => true);
        GoToIxnoriaLicenseCommand = new Command(GoToIxnoriaLicenseAction, () => true);
        GoToRegisterViewCommand = new Command(GoToRegisterViewAction, () => true);
        RunSupportCommand = new CommandAsync(RunSupportAction, () => true);

        try
        {
            // Built only to read WinShortage. If construction throws, the error is logged and the
            // remember-password option stays shown.
            RequirementsNotMetViewModel viewModel = new(computerParametersState, databaseParamsBroadcaster, configuration);
            _showPasswordRemember = !viewModel.WinShortage;
        }
        catch (Exception ex)
        {
            this.LogError(ex);
        }
    }

    public event Action? OnButtonGoToRegisterView;
    public event Action? OnButtonSendResetPasswordEmail;

    public TextBoxViewModel UsernameViewModel { get; private set; }

    public PasswordTextBoxViewModel PasswordViewModel { get; private set; }

    public CommandAsync LoginCommand { get; private set; }

    public Command GoToIxnoriaLicenseCommand { get; private set; }

    public Command GoToRegisterViewCommand { get; private set; }
    public Command SendResetPasswordEmailCommand { get; private set; }

    public CommandAsync RunSupportCommand { get; private set; }

    public new bool ShowLicenseWarning
    {
        get => _showLicenseWarning;
        set
        {
            _showLicenseWarning = value;
            OnPropertyChanged(nameof(ShowLicenseWarning));
        }
    }

    public bool ShowPasswordRemember => _showPasswordRemember;

    public bool RememberPassword
    {
        get => _configuration.Settings.IsLicensePasswordRemembered;
        set
        {
            // Saving only on a real change avoids a file write and a change notification when a
            // binding sets the same value again.
            if (_configuration.Settings.IsLicensePasswordRemembered != value)
            {
                _configuration.Settings.IsLicensePasswordRemembered = value;
                _configuration.SaveConfigurationToFile();

                OnPropertyChanged(nameof(RememberPassword));
            }
        }
    }

    private async Task LoginAction()
    {
        await ExecuteWithProgressSafely(async () =>
        {
            var accessTokenResult = await _accessTokenAuthorizer.AuthorizeAsync(UsernameViewModel.Text, PasswordViewModel.Text);
            // A successful result leaves ErrorMessage as it was. Only a non-success result
            // replaces it with the authorizer's message.
            if (accessTokenResult.AccessTokenResult != AccessTokenResult.Success)
            {
                ErrorMessage = accessTokenResult.ErrorMessage;
            }
        }, "Waiting for authorization");
    }

    private void SendResetPasswordEmailAction(object o)
    {
        _passwordResetMediator.StartPasswordReset();
    }

    private void GoToIxnoriaLicenseAction(object o)
    {
        UriProcessStarter.StartProcess("https://www.product.example/registration/form");
    }

    public void GoToRegisterViewAction(object o)
    {
        _registerMediator.StartRegisterUser();
    }

    public async Task RunSupportAction()
    {
        await ExecuteWithProgressSafely(async () =>
        {
            var startStatus = await _applicationLauncher.StartAsync("TeamViewerQS.exe");
            // Unknown is handled like Started and clears the message. A status outside these cases
            // would leave the previous ErrorMessage in place.
            switch (startStatus)
            {
                case StartStatus.NotFound:
                    ErrorMessage = "LoginScreen_ErrorMessageTeamViewerNotFound";
                    break;
                case StartStatus.WrongState:
                    ErrorMessage = "LoginScreen_ErrorMessageTeamViewerWrongState";
                    break;
                case StartStatus.FailedToStart:
                    ErrorMessage = "LoginScreen_ErrorMessageTeamViewerFailedToStart";
                    break;
                case StartStatus.Unknown:
                case StartStatus.Started:
                    ErrorMessage = "";
                    break;
            }
        }, "Loading support software");
    }

    private bool CanExecuteLoginCommand()
    {
        // Both fields must pass their own validation. For example, a filled username with an
        // invalid password keeps the command disabled.
        return UsernameViewModel.IsValid && PasswordViewModel.IsValid;
    }

    private void RestorePassword(ICredentialsManager credentialsManager)
    {
        try
        {
            // RememberPassword reads the saved setting, so nothing is restored when remembering is
            // turned off.
            if (RememberPassword)
            {
                PasswordCredential? credentials = credentialsManager.GetCredentials();
                if (credentials != null)
                {
                    UsernameViewModel.Text = credentials.UserName;
                    // A PasswordCredential from the Windows credential vault has an empty Password
                    // until RetrievePassword is called, so this call must come before reading it.
                    credentials.RetrievePassword();
                    PasswordViewModel.InitialPassword = credentials.Password;
                }
            }
        }
        catch (TypeLoadException)
        {
            // A TypeLoadException is logged only as a warning about decrypting the stored
            // password. Any other exception is logged as an error.
            this.LogWarning("Cannot decrypt password from Windows Credential Locker");
        }
        catch (Exception ex)
        {
            this.LogError(ex);
        }
    }
}
