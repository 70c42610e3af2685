/*
 * Backs one application entry in the launcher list. It exposes an ApplicationData's name, version
 * and license details for binding, and turns the application's current state into either one
 * action button or a progress bar. The constructor subscribes to the data's StateChanged and
 * DataChanged events and builds one command per possible action. Each event raises property-change
 * notifications and reruns SetPossibleAction, which picks the button text, image, command,
 * severity and error hint from the state. Commands hand their work to the application handler, the
 * license handler or the launcher on the thread pool. License date checks compare against server
 * UTC time rather than the local clock.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Models;
using Ixnoria.Utils;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.Launcher.Client;

namespace Ixnoria.Launcher.GUI.Controls.ApplicationEntity
{
    public class ApplicationEntityViewModel : ViewModelBase, ILoggable
    {
        /// <summary>
        /// The wrapped application record. Its StateChanged and DataChanged events drive every
        /// refresh of this view model, and every command passes this same instance to its handler.
        /// </summary>
        private readonly ApplicationData _application;
        private readonly IApplicationHandler _applicationHandler;
        private readonly ILicenseHandler _licenseHandler;
        private readonly IServerTimeAPIManager _serverTimeAPIManager;

        /// <summary>
        /// Backing fields for the single action button. They are written only through their
        /// properties, so each change raises a notification for the bound view.
        /// </summary>
        private Severity _currentButtonSeverity;
        private bool _currentButtonActiveConfig;
        private bool _currentButtonShowConfig;
        private bool _currentButtonShowError;
        private string? _currentButtonErrorHeader;
        private string? _currentButtonErrorHint;
        private ICommand _currentButtonCommand;
        private Uri? _currentButtonImage;
        private string? _currentButtonText;

        public string? ApplicationName => _application.Name;
        public string? DisplayName => _application.DisplayName;
        public string? ApplicationDescription => _application.Description;
        public DateTime? ApplicationLicenseDueDate => _application
            .LicenseDue?.Date;
        public bool RequiresLicense => _application.RequiresLicense;
        /// <summary>
        /// Falls back to the available version when nothing is installed, so an uninstalled
        /// application still shows a version number.
        /// </summary>
        public Version? ApplicationVersion => _application.InstalledVersion
                ?? _application.AvailableVersion;
        /// <summary>
        /// With no installed version this reads "Version" and pairs with the available version
        /// shown by ApplicationVersion. Otherwise it reads "Installed version".
        /// </summary>
        public string? ApplicationVersionLabel => _application.InstalledVersion == null
            ? "Version" : "Installed version";
        /// <summary>
        /// No due date gives "License". A due date earlier than the server's current time gives
        /// "License expired on", and any other date gives "License valid to". Each read calls
        /// Now(), which waits for a server time request.
        /// </summary>
        public string? LicenseText => ApplicationLicenseDueDate != null
            ? ApplicationLicenseDueDate < Now()
            ? "License expired on" : "License valid to"
            : "License";
        public Version? ApplicationAvailableVersion => _application.AvailableVersion;
        /// <summary>
        /// Missing versions are replaced by an empty Version. For example, installed 1.2 with
        /// available 1.3 gives true. With nothing installed, ApplicationVersion is the available
        /// version itself, so 1.0 &gt; 1.0 gives false. A null available version also gives false.
        /// </summary>
        public bool IsUpdateAvailable => ApplicationAvailableVersion > (ApplicationVersion ?? new Version());
        public ApplicationStateEnum ApplicationState => _application.State;
        /// <summary>
        /// Sort key of the application list (descending): installed applications come first.
        /// </summary>
        public int Order => _application.IsInstalled ? 1 : 0;


        /// <summary>
        /// Holds raw image bytes, not a path. The setter raises its notification using a string
        /// literal rather than nameof.
        /// </summary>
        private byte[] _applicationImageSourcePath;
        public byte[] ApplicationImageSourcePath
        {
            get => _applicationImageSourcePath;
            set
            {
                _applicationImageSourcePath = value;
                OnPropertyChanged("ApplicationImageSourcePath");
            }
        }

        public Severity CurrentButtonSeverity
        {
            get => _currentButtonSeverity;
            set
            {
                _currentButtonSeverity = value;
                OnPropertyChanged(nameof(CurrentButtonSeverity));
            }
        }

        public bool CurrentButtonActiveConfig
        {
            get => _currentButtonActiveConfig;
            set
            {
                _currentButtonActiveConfig = value;
                OnPropertyChanged(nameof(CurrentButtonActiveConfig));
            }
        }

        public bool CurrentButtonShowConfig
        {
            get => _currentButtonShowConfig;
            set
            {
                _currentButtonShowConfig = value;
                OnPropertyChanged(nameof(CurrentButtonShowConfig));
            }
        }

        public bool CurrentButtonShowError
        {
            get => _currentButtonShowError;
            set
            {
                _currentButtonShowError = value;
                OnPropertyChanged(nameof(CurrentButtonShowError));
            }
        }

        public string? CurrentButtonErrorHeader
        {
            get => _currentButtonErrorHeader;
            set
            {
                _currentButtonErrorHeader = value;
                OnPropertyChanged(nameof(CurrentButtonErrorHeader));
            }
        }

        public string? CurrentButtonErrorHint
        {
            get => _currentButtonErrorHint;
            set
            {
                _currentButtonErrorHint = value;
                OnPropertyChanged(nameof(CurrentButtonErrorHint));
            }
        }

        /// <summary>
        /// True only when the due date falls in the next 14 days of server time. For example, with
        /// now at 1 May, a due date of 10 May gives true, while 20 May or 30 April gives false. A
        /// null due date makes both lifted comparisons false. Now() is called twice per read.
        /// </summary>
        public bool IsLicenseDueDateComingSoon => ApplicationLicenseDueDate <= Now().AddDays(14) && ApplicationLicenseDueDate > Now();

        public ICommand CurrentButtonCommand
        {
            get => _currentButtonCommand;
            set
            {
                _currentButtonCommand = value;
                OnPropertyChanged(nameof(CurrentButtonCommand));
            }
        }

        /// <summary>
        /// These commands are exposed apart from CurrentButtonCommand, so the view can bind them
        /// whatever the current state is.
        /// </summary>
        public CommandAsync ConfigureCommand => _configureApplicationCommand;
        public Command BuyLicenseCommand => _buyLicenseCommand;

        public Uri? CurrentButtonImage
        {
            get => _currentButtonImage;
            set
            {
                _currentButtonImage = value;
                OnPropertyChanged(nameof(CurrentButtonImage));
            }
        }

        public string? CurrentButtonText
        {
            get => _currentButtonText;
            set
            {
                _currentButtonText = value;
                OnPropertyChanged(nameof(CurrentButtonText));
            }
        }

        /// <summary>
        /// Starts as true, so the entry shows an empty progress bar until the first StateChanged or
        /// DataChanged event runs SetPossibleAction. The constructor does not call it.
        /// </summary>
        private bool _showProgressInsteadOfButton = true;
        public bool ShowProgressInsteadOfButton
        {
            get => _showProgressInsteadOfButton;
            set
            {
                _showProgressInsteadOfButton = value;
                OnPropertyChanged(nameof(ShowProgressInsteadOfButton));
            }
        }

        private string _progressBarText = "";
        public string ProgressBarText
        {
            get => _progressBarText;
            set
            {
                _progressBarText = value;
                OnPropertyChanged(nameof(ProgressBarText));
            }
        }

        /// <summary>
        /// Blocks the calling thread through Synchronizer.AwaitAsyncAction until the server time
        /// request completes. Every property that calls this therefore waits on the server each
        /// time it is read.
        /// </summary>
        DateTime Now()
        {
            return Synchronizer.AwaitAsyncAction<DateTime>(_serverTimeAPIManager.GetServerUtcDateTimeAsync);
        }

        /// <summary>
        /// Raised by the configure command inside Task.Run, so subscribers run on a thread-pool
        /// thread rather than the UI thread.
        /// </summary>
        public event Action<ApplicationData> ShowConfigurationEvent;

        private Command _goToChangelogCommand;
        public Command GoToChangelogCommand => _goToChangelogCommand;
        /// <summary>
        /// A null site becomes an empty string, which fails TryCreate. Only absolute http or https
        /// addresses are opened; anything else is ignored without feedback.
        /// </summary>
        private void GoToChangelogAction(string s)
        {
            var target = s ?? "";
            if (Uri.TryCreate(target, UriKind.Absolute, out var uri)
                && (uri.Scheme == Uri.UriSchemeHttp || uri.Scheme == Uri.UriSchemeHttps))
            {
                UriProcessStarter.StartProcess(target);
            }
        }

        /// <summary>
        /// Each command is built once in the constructor. SetPossibleAction only swaps which one
        /// CurrentButtonCommand points at.
        /// </summary>
        private Command _installApplicationCommand;
        private Command _updateApplicationCommand;
        private Command _resolveDependenciesCommand;
        private CommandAsync _configureApplicationCommand;
        private Command _buyLicenseCommand;
        private Command _startApplicationCommand;
        private Command _stopApplicationCommand;

        /// <summary>
        /// WPF pack URIs to the button images embedded in the launcher assembly. One is chosen per
        /// state together with the command.
        /// </summary>
        private Uri _installApplicationImageURI;
        private Uri _updateApplicationImageURI;
        private Uri _resolveDependenciesImageURI;
        private Uri _configureApplicationImageURI;
        private Uri _buyLicenseImageURI;
        private Uri _startApplicationImageURI;
        private Uri _stopApplicationImageURI;


        public ApplicationEntityViewModel(ApplicationData application, IApplicationLauncher applicationLauncher
            , IApplicationHandler applicationHandler, ILicenseHandler licenseHandler
            , IServerTimeAPIManager serverTimeAPIManager)
        {
            _application = application;
            _applicationHandler = applicationHandler;
            _licenseHandler = licenseHandler;
            _serverTimeAPIManager = serverTimeAPIManager;
            // From here on, any change the data layer reports is turned into notifications and a
            // new button layout through the two handlers below.
            _application.StateChanged += StateChanged;
            _application.DataChanged += DataChanged;

            // Each action command wraps its handler call in Task.Run without awaiting it, so
            // Execute returns at once and the UI thread is not blocked. CanExecute always returns
            // true.
            _installApplicationCommand = new Command(o => Task.Run(() => _applicationHandler.HandleApplicationSafelyAsync(_application, ApplicationAction.Install)), () => true);
            _updateApplicationCommand = new Command(o => Task.Run(() => _applicationHandler.HandleApplicationSafelyAsync(_application, ApplicationAction.Update)), () => true);
            _resolveDependenciesCommand = new Command(o => Task.Run(() => _applicationHandler.HandleApplicationSafelyAsync(_application, ApplicationAction.DependencyResolve)), () => true);
            _configureApplicationCommand = new CommandAsync(ConfigureApplicationActionAsync);
            _buyLicenseCommand = new Command(o => Task.Run(() => _licenseHandler.BuyLicense(_application)), () => true);
            // The launcher is captured by this lambda only and is not kept in a field.
            _startApplicationCommand = new Command(o => Task.Run(() => applicationLauncher.StartAsync(_application)), () => true);
            _stopApplicationCommand = new Command(o => Task.Run(() => _applicationHandler.Stop(_application)), () => true);

            _installApplicationImageURI = new Uri("pack://application:,,,/Ixnoria.Launcher;component/GUI/Controls/ApplicationEntity/Images/ButtonDownload.png");
            _updateApplicationImageURI = new Uri("pack://application:,,,/Ixnoria.Launcher;component/GUI/Controls/ApplicationEntity/Images/ButtonUpdate.png");
            _resolveDependenciesImageURI = new Uri("pack://application:,,,/Ixnoria.Launcher;component/GUI/Controls/ApplicationEntity/Images/DependencyResolve.png");
            _configureApplicationImageURI = new Uri("pack://application:,,,/Ixnoria.Launcher;component/GUI/Controls/ApplicationEntity/Images/ButtonConfig.png");
            _buyLicenseImageURI = new Uri("pack://application:,,,/Ixnoria.Launcher;component/GUI/Controls/ApplicationEntity/Images/ButtonBuyLicense.png");
            _startApplicationImageURI = new Uri("pack://application:,,,/Ixnoria.Launcher;component/GUI/Controls/ApplicationEntity/Images/ButtonPlay.png");
            _stopApplicationImageURI = new Uri("pack://application:,,,/Ixnoria.Launcher;component/GUI/Controls/ApplicationEntity/Images/ButtonStop.png");

            // ApplicationSite is read when the command runs, not at construction, so later data
            // changes are picked up.
            _goToChangelogCommand = new Command(o => GoToChangelogAction(_application.ApplicationSite), () => true);

            // Initial severity, used until the first state refresh reads it from the state's
            // SeverityAttribute.
            CurrentButtonSeverity = Severity.RequiresAction;
        }

        /// <summary>
        /// Called from outside to clear the configuration-active flag when the configuration view
        /// closes.
        /// </summary>
        public void CloseConfigurationAction()
        {
            CurrentButtonActiveConfig = false;
        }

        /// <summary>
        /// Called from outside to mark this entry's configuration as active.
        /// </summary>
        public void ShowConfigurationAction()
        {
            CurrentButtonActiveConfig = true;
        }

        private async Task ConfigureApplicationActionAsync(object arg)
        {
            // Awaiting Task.Run lets the CommandAsync complete only after every event subscriber
            // has returned.
            await Task.Run(()=> ShowConfigurationEvent?.Invoke(_application));
        }

        /// <summary>
        /// Runs ClearError first, so any state that sets no error leaves no stale hint from a
        /// previous failure. The configuration button needs both the state's
        /// ShowConfigurationAttribute flag and a non-empty RequiredSettings. A null
        /// RequiredSettings gives a null count, and null &gt; 0 is false.
        /// </summary>
        private void SetPossibleAction()
        {
            ClearError();
            CurrentButtonShowConfig = _application.State
                .GetAttributeValue<ApplicationStateEnum, ShowConfigurationAttribute, bool>(q => q.ShowConfigurationButton) 
                && _application.RequiredSettings?.Count() > 0;
            CurrentButtonSeverity = _application.State
                .GetAttributeValue<ApplicationStateEnum, SeverityAttribute, Severity>(q => q.Severity);
            // A state with no case here keeps whatever button or progress bar the previous run
            // set. Only the error is cleared and the severity updated.
            switch (_application.State)
            {
                case ApplicationStateEnum.RequiresLicense:
                    SetButtonContent("Buy license", _buyLicenseImageURI, _buyLicenseCommand);
                    break;
                case ApplicationStateEnum.RequiresInstallation:
                    SetButtonContent("Install", _installApplicationImageURI, _installApplicationCommand);
                    break;
                case ApplicationStateEnum.RequiresUpdate:
                    SetButtonContent("Install update", _updateApplicationImageURI, _updateApplicationCommand);
                    break;
                // Installing and updating share one progress bar. Its text follows the last
                // reported step, and any unlisted step shows "Installing".
                case ApplicationStateEnum.Installing:
                case ApplicationStateEnum.Updating:
                    switch (_application.LastUpdateOrInstallStatus)
                    {
                        case UpdateStatusEnum.Queued:
                            SetProgressBar("Queued");
                            break;
                        case UpdateStatusEnum.Downloading:
                            SetProgressBar("Downloading");
                            break;
                        case UpdateStatusEnum.CreatingDirectory:
                            SetProgressBar("Creating directory");
                            break;
                        case UpdateStatusEnum.Extracting:
                            SetProgressBar("Extracting");
                            break;
                        default:
                            SetProgressBar("Installing");
                            break;
                    }
                    break;
                case ApplicationStateEnum.RequiresDependencyCheck:
                    SetButtonContent("Resolve dependencies", _resolveDependenciesImageURI, _resolveDependenciesCommand);
                    break;
                case ApplicationStateEnum.CheckingDependencies:
                    SetProgressBar("Resolving dependencies");
                    break;
                case ApplicationStateEnum.RequiresConfigurationCheck:
                    // This state binds the CommandAsync configure command, so pressing the button
                    // raises ShowConfigurationEvent rather than calling the handler.
                    SetButtonContent("Apply configuration", _configureApplicationImageURI, _configureApplicationCommand);
                    break;
                case ApplicationStateEnum.ReadyToRun:
                    SetButtonContent("Play", _startApplicationImageURI, _startApplicationCommand);
                    break;
                case ApplicationStateEnum.Starting:
                    switch (_application.LastApplicationLaunchStatus)
                    {
                        case ApplicationLaunchStatus.PreparingConfiguration:
                            SetProgressBar("Preparing configuration");
                            break;
                        case ApplicationLaunchStatus.GettingLicenseToken:
                            SetProgressBar("Loading license");
                            break;
                        case ApplicationLaunchStatus.Starting:
                        default:
                            SetProgressBar("Starting");
                            break;
                    }
                    break;
                case ApplicationStateEnum.Running:
                    SetButtonContent("Stop", _stopApplicationImageURI, _stopApplicationCommand);
                    break;
                case ApplicationStateEnum.FailedToDependencyResolve:
                    // The error hint joins the dependency error messages with a blank line between
                    // them. A null list shows "Unknown error".
                    SetButtonContent("Retry dependencies", _configureApplicationImageURI, _resolveDependenciesCommand);
                    SetError("Failed to resolve dependencies!"
                        , string.Join("\r\n\r\n", _application.DepdencyResolveErrorMessages ?? new List<string>() { "Unknown error" }));
                    break;
                case ApplicationStateEnum.FailedToInstall:
                case ApplicationStateEnum.FailedToUpdate:
                    // The header stays generic, while the hint names the failed step. Both failure
                    // states offer the install command.
                    string error = _application.LastUpdateOrInstallStatus switch {
                        UpdateStatusEnum.FailedToDownload => "Failed to download!",
                        UpdateStatusEnum.FailedToCreateDirectory => "Failed to create directory!",
                        UpdateStatusEnum.FailedToExtract => "Failed to extract!",
                        _ => "Failed to install/update!"
                    };
                    SetButtonContent("Install/update", _installApplicationImageURI, _installApplicationCommand);
                    SetError("Failed to install/update!", error);
                    break;
                case ApplicationStateEnum.FailedToStart:
                    // For a failed license token, the hint appends the claim error's
                    // UserFriendlyMessage, so LicenseClaimError must be set in that case. Timeout,
                    // FailedToStart and any other status share the "Failed to start!" text.
                    string launchError = _application.LastApplicationLaunchStatus switch {
                        ApplicationLaunchStatus.FailedToPrepareConfiguration => "Failed to prepare configuration!",
                        ApplicationLaunchStatus.FailedToGetLicenseToken => "Failed to get license token." 
                            + _application.LicenseClaimError.UserFriendlyMessage,
                        ApplicationLaunchStatus.FailedToValidateSigniture => "Failed to validate license token signiture!",
                        ApplicationLaunchStatus.FailedToStart => "Failed to start!",
                        ApplicationLaunchStatus.Timeout => "Failed to start!",
                        _ => "Failed to start!"
                    };
                    SetButtonContent("Start", _startApplicationImageURI, _startApplicationCommand);
                    SetError("Failed to start!", launchError);
                    break;
            }
        }

        /// <summary>
        /// Sets the visibility flag first, then the header and hint. Each setter raises its own
        /// notification.
        /// </summary>
        private void SetError(string header, string hint)
        {
            CurrentButtonShowError = true;
            CurrentButtonErrorHeader = header;
            CurrentButtonErrorHint = hint;
        }

        /// <summary>
        /// Clears the flag and both texts, so a later failure starts with no leftover hint.
        /// </summary>
        private void ClearError()
        {
            CurrentButtonShowError = false;
            CurrentButtonErrorHeader = null;
            CurrentButtonErrorHint = null;
        }

        /// <summary>
        /// Switches the entry to button mode. The progress text is set to null even though its
        /// field starts as an empty string.
        /// </summary>
        private void SetButtonContent(string buttonText, Uri buttonImage, ICommand buttonCommand)
        {
            ShowProgressInsteadOfButton = false;
            ProgressBarText = null;
            CurrentButtonCommand = buttonCommand;
            CurrentButtonImage = buttonImage;
            CurrentButtonText = buttonText;
        }
        /// <summary>
        /// The exact inverse of SetButtonContent. The command is set to null, so no action can run
        /// while work is in progress.
        /// </summary>
        private void SetProgressBar(string progressText)
        {
            ShowProgressInsteadOfButton = true;
            ProgressBarText = progressText;
            CurrentButtonCommand = null;
            CurrentButtonImage = null;
            CurrentButtonText = null;
        }

        /// <summary>
        /// DataChanged already ends with SetPossibleAction, so a state change runs it twice. Both
        /// runs read the same data, so the second repeats the first.
        /// </summary>
        internal void StateChanged()
        {
            OnPropertyChanged(nameof(ApplicationState));
            DataChanged();
            SetPossibleAction();
        }

        /// <summary>
        /// Notifies every derived property, so bindings re-read them. LicenseText and
        /// IsLicenseDueDateComingSoon each fetch server time again when they are re-read. The final
        /// call rebuilds the button for the current state.
        /// </summary>
        internal void DataChanged()
        {
            OnPropertyChanged(nameof(ApplicationVersion));
            OnPropertyChanged(nameof(ApplicationLicenseDueDate));
            OnPropertyChanged(nameof(LicenseText));
            OnPropertyChanged(nameof(IsUpdateAvailable));
            OnPropertyChanged(nameof(IsLicenseDueDateComingSoon));
            OnPropertyChanged(nameof(ApplicationAvailableVersion));
            OnPropertyChanged(nameof(ApplicationVersionLabel));
            OnPropertyChanged(nameof(ApplicationName));
            OnPropertyChanged(nameof(ApplicationDescription));
            OnPropertyChanged(nameof(RequiresLicense));
            SetPossibleAction();
        }
    }
}
