/*
 * Main launcher window view model: it shows whichever screen the navigator holds and lays info
 * panels over it. Panels open from title-bar and about-panel events through PopWindowOpenAction,
 * which saves the covered screen on a stack; PopWindowCloseAction restores it. Flow events from
 * the entry point swap the main screen on the dispatcher thread after dropping any open panels.
 * Updater, license, advertisement and diagnostic events become popups, child windows or saved
 * settings. Navigator state changes are re-raised as a change of CurrentViewModel so the view
 * rebinds.
 */
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.GUI.Controls.About;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Core;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.GUI.Controls.Common.ViewModels;
using Ixnoria.WebServers.Client.APIManagers.Data;
using Launcher.GUI2.State.ViewType;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using Ixnoria.Common.GUI.Controls.Popup;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.WebServers.Models.ApplicationServer;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.State.Navigation;
using Ixnoria.Common.GUI.ViewModels.Factory;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.GUI.Diagnostic;
using Ixnoria.Launcher.GUI.Windows;
using Ixnoria.Launcher.Models;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal partial class MainViewModel : ViewModelBase, ILoggable
    {
        private readonly INavigator _navigator;
        private readonly ILauncherConfiguration _configuration;
        private readonly IIxnoriaDatabaseInitializer _ixnoriaDatabaseInitializer;
        private readonly IOrganizationSettingHandler _organizationSettingHandler;
        private readonly IAdvertisementWindowManager _advertisementWindowManager;
        private readonly IDiagnosticWindowManager _diagnosticWindowManager;
        /// <summary>
        /// Created here and cancelled in Dispose; no token from it is handed out in this class.
        /// </summary>
        private readonly CancellationTokenSource _cancellationTokenSource = new();
        // Screens covered by a panel (about, my account, requirements, privileges), newest on top.
        private readonly Stack<IViewModelBase> _tmpViewModels = new();
        // Panels kept for the whole run, never disposed when the panel stack is emptied.
        private readonly List<IViewModelBase> _vms;

        public MainViewModel(
            INavigator navigator,
            IViewModelFactory<ViewTypeEnum> viewModelFactory,
            EntryPoint entryPoint,
            Initializer initializer,
            ILauncherConfiguration configuration,
            IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer,
            IOrganizationSettingHandler organizationSettingHandler,
            IAdvertisementWindowManager advertisementWindowManager,
            IDiagnosticWindowManager diagnosticWindowManager,
            ICoreUpdater coreUpdater,
            LicenseChangeChecker licenseChangeChecker,
            PopupManagerViewModel popupManager,
            MyAccountViewModel myAccountViewModel,
            IStateController<ComputerParametersExtended> computerParametersState,
            IStateBroadcaster<DatabaseParams> databaseParamsBroadcaster)
        {
            _navigator = navigator;
            _configuration = configuration;
            _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
            _organizationSettingHandler = organizationSettingHandler;
            _advertisementWindowManager = advertisementWindowManager;
            _diagnosticWindowManager = diagnosticWindowManager;

            // Every flow change goes through this command, which builds the target screen from the
            // view type with the factory and hands it to the navigator.
            UpdateCurrentViewModelCommand = new UpdateCurrentViewModelCommand<ViewTypeEnum>(navigator, viewModelFactory);
            GoToIxnoriaCommand = new Command(GoToIxnoriaAction, () => true);
            PopupManager = popupManager;
            TitleBarViewModel = new LauncherTitleBarViewModel();
            AboutViewModel = new AboutViewModel();
            MyAccountViewModel = myAccountViewModel;
            // Built at construction, so its error check runs once, before the warning text below
            // is set.
            RequirementsNotMetViewModel = new RequirementsNotMetViewModel(computerParametersState, databaseParamsBroadcaster, configuration);
            // Clicking the warning works like a panel button: it opens the requirements panel, or
            // closes it if it is already showing.
            OnWarningClickCommand = new Command(o => PopWindowOpenAction(RequirementsNotMetViewModel), () => true);
            // Must run before the about-panel handlers are attached, because the privileges button
            // reads DatabasePrivilegesViewModel.
            RestartDatabasePrivilegeViewModel(configuration, ixnoriaDatabaseInitializer);
            _vms = new List<IViewModelBase> { AboutViewModel, MyAccountViewModel, RequirementsNotMetViewModel };

            // The warning is decided only here; nothing shown later clears or sets it again.
            if (RequirementsNotMetViewModel.AnyError)
            {
                WarningMessage = "Komputer nie spełnia minimalnych wymagań";
                WarningMessageSet = true;
            }

            TitleBarViewModel.OnHelpButtonClicked += TitleBarViewModel_OnHelpButtonClicked;
            TitleBarViewModel.OnMyAccountButtonClicked += () => PopWindowOpenAction(MyAccountViewModel);
            TitleBarViewModel.OnReleaseNotesButtonClicked += TitleBarViewModel_OnButtonReleaseNotes;
            TitleBarViewModel.OnDiagnosticButtonClicked += TitleBarViewModel_OnButtonDiagnostic;
            AboutViewModel.OnButtonClose += PopWindowCloseAction;
            AboutViewModel.OnButtonRequirements += () => PopWindowOpenAction(RequirementsNotMetViewModel);
            // The lambda reads the property at click time, so it opens the instance created by the
            // latest RestartDatabasePrivilegeViewModel call, not the one that existed when this
            // line ran.
            AboutViewModel.OnButtonPrivileges += () => PopWindowOpenAction(DatabasePrivilegesViewModel);
            AboutViewModel.OnButtonAllSettings += AboutViewModel_OnButtonAllSettings;
            AboutViewModel.OnSendDataChanged += AboutViewModel_OnSendDataChanged;
            MyAccountViewModel.OnButtonClose += PopWindowCloseAction;
            RequirementsNotMetViewModel.OnButtonClose += PopWindowCloseAction;

            _advertisementWindowManager.OnError += AdvertisementWindowManager_OnError;
            _diagnosticWindowManager.OnError += DiagnosticWindowManager_OnError;
            coreUpdater.BeforeUpdatingCore += CoreUpdater_BeforeUpdatingCore;
            coreUpdater.FinishedUpdatingCore += CoreUpdater_FinishedUpdatingCore;
            licenseChangeChecker.LicenseChanged += LicenseChangeChecker_LicenseChanged;
            initializer.InitializationFailed += Initializer_InitializationFailed;
            // The flow runs on worker threads; screens are built on the dispatcher thread. A flow
            // change replaces the screen, so panels opened over the old one are dropped first.
            entryPoint.FlowRequiresChange += actionType => Application.Current.Dispatcher.Invoke(() =>
            {
                DisposeTempViewModels();
                EntryPoint_FlowRequiresChange(actionType);
            });
            entryPoint.ApplicationCloseRequired += EntryPoint_ApplicationCloseRequired;
            _navigator.StateChanged += Navigator_StateChanged;
        }

        /// <summary>
        /// Has no field of its own; Navigator_StateChanged raises its change notice whenever the
        /// navigator switches screens.
        /// </summary>
        public IViewModelBase CurrentViewModel => _navigator.CurrentViewModel;

        public ICommand UpdateCurrentViewModelCommand { get; }

        /// <summary>
        /// Every panel property raises PropertyChanged in its setter, so the view rebinds if an
        /// instance is replaced, as happens to DatabasePrivilegesViewModel.
        /// </summary>
        public AboutViewModel AboutViewModel
        {
            get;
            private set
            {
                field = value;
                OnPropertyChanged();
            }
        }

        public LauncherTitleBarViewModel TitleBarViewModel
        {
            get;
            private set
            {
                field = value;
                OnPropertyChanged();
            }
        }

        public RequirementsNotMetViewModel RequirementsNotMetViewModel
        {
            get;
            private set
            {
                field = value;
                OnPropertyChanged();
            }
        }

        public MyAccountViewModel MyAccountViewModel
        {
            get;
            private set
            {
                field = value;
                OnPropertyChanged();
            }
        }

        public DatabasePrivilegesViewModel DatabasePrivilegesViewModel
        {
            get;
            private set
            {
                field = value;
                OnPropertyChanged();
            }
        }

        public ICommand OnWarningClickCommand { get; private set; }

        public ICommand GoToIxnoriaCommand { get; private set; }

        public string? WarningMessage
        {
            get;
            private set
            {
                field = value;
                OnPropertyChanged();
            }
        }

        public bool WarningMessageSet
        {
            get;
            private set
            {
                field = value;
                OnPropertyChanged();
            }
        }

        public PopupManagerViewModel PopupManager
        {
            get;
            set
            {
                field = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Runs after a core update finishes. Example: with a saved last version of 1.5 and an
        /// update to 2.0 that has release notes, the popup is shown, awaited, and only then is the
        /// setting written and saved. If the version is not newer, nothing happens.
        /// </summary>
        private async void CoreUpdater_FinishedUpdatingCore(VersionViewModel version)
        {
            // Captures the updated version, so clicking the popup opens the release notes for that
            // version and application.
            void ReleaseNotesHandler()
            {
                // The task is discarded, so the popup's click handler does not wait for the
                // window.
                _ = _advertisementWindowManager.ShowReleaseNotesWindowAsync(version.ApplicationName, version.Version);
            }

            if (version.Version > _configuration.Settings.LastLauncherVersion)
            {
                if (version.HasReleaseNotes)
                {
                    // May be null if the icon cannot be loaded; the popup is still added.
                    byte[]? bitmap = GetLauncherIcon();

                    var popup = PopupManager.AddPopup("Zainstalowano najnowszą wersję", "Kliknij, aby zobaczyć najważniejsze zmiany.", ReleaseNotesHandler, bitmap, 0);
                    await popup;
                }

                _configuration.Settings.LastLauncherNumeration = version.Numeration;
                _configuration.SaveConfigurationToFile();
            }
        }

        /// <summary>
        /// Reads the icon from the application's packed resources into a byte array. Any failure,
        /// including a missing resource (the null-forgiving dereference then throws), is logged and
        /// turns into null instead of stopping the update flow.
        /// </summary>
        private static byte[]? GetLauncherIcon()
        {
            try
            {
                var resourceInfo = Application.GetResourceStream(new Uri("Images/AppIcons/logo_zawiń.png", UriKind.Relative));
                var memoryStream = new System.IO.MemoryStream();

                resourceInfo!.Stream.CopyTo(memoryStream);
                return memoryStream.ToArray();
            }
            catch (Exception ex)
            {
                ActiveLogger.Instance.LogError(ex, "Error during loading launcher bitmap.");
                return null;
            }
        }

        /// <summary>
        /// The advertisement manager reports failures as text; they reach the user only as a popup.
        /// </summary>
        private async void AdvertisementWindowManager_OnError(string errMsg)
        {
            await PopupManager.AddPopup("Ogłoszenia:", errMsg);
        }

        private async void DiagnosticWindowManager_OnError(string errMsg)
        {
            await PopupManager.AddPopup("Diagnoza", errMsg);
        }

        private async void TitleBarViewModel_OnButtonReleaseNotes()
        {
            await _advertisementWindowManager.ShowReleaseNotesWindowAsync();
        }

        private async void TitleBarViewModel_OnButtonDiagnostic()
        {
            await _diagnosticWindowManager.ShowDiagnosticWindowAsync();
        }

        /// <summary>
        /// Precondition: LastLicenseChangeDate must be set before this event fires, because .Value
        /// throws on null. The date is converted to local time and formatted as a short date in the
        /// current culture.
        /// </summary>
        private async Task LicenseChangeChecker_LicenseChanged()
        {
            await PopupManager.AddPopup("Zmiana licencji na kwiecień",
                $"Od {_configuration.Settings.LastLicenseChangeDate!.Value.ToLocalTime().ToShortDateString()} Użytkownik posiada licencję niekomercyjną. Więcej informacji znajdziesz w Ogłoszeniach/Informacjach",
                () => UriProcessStarter.StartProcess("https://www.ixnoria.example/licencja"), null, 0);
        }

        /// <summary>
        /// Opening the about panel also rebuilds the privileges panel, so it reflects the current
        /// database state each time help is used.
        /// </summary>
        private void TitleBarViewModel_OnHelpButtonClicked()
        {
            PopWindowOpenAction(AboutViewModel);
            RestartDatabasePrivilegeViewModel(_configuration, _ixnoriaDatabaseInitializer);
        }

        /// <summary>
        /// Each call makes a new instance and subscribes its close button. Because this instance is
        /// not in _vms, it is disposed if it is still on the panel stack when the flow changes.
        /// </summary>
        private void RestartDatabasePrivilegeViewModel(ILauncherConfiguration configuration,
            IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer)
        {
            DatabasePrivilegesViewModel = new DatabasePrivilegesViewModel(ixnoriaDatabaseInitializer, configuration);
            DatabasePrivilegesViewModel.OnButtonClose += PopWindowCloseAction;
        }

        private void AboutViewModel_OnButtonAllSettings()
        {
        }

        private void GoToIxnoriaAction(object? o)
        {
            UriProcessStarter.StartProcess("https://www.ixnoria.example/");
        }

        /// <summary>
        /// The local file is saved before the remote update, so the local choice persists even if
        /// the server call fails.
        /// </summary>
        private async void AboutViewModel_OnSendDataChanged(bool state)
        {
            _configuration.Settings.BetaTester = state;
            _configuration.SaveConfigurationToFile();
            await _organizationSettingHandler.UpdateSettingAsync("BetaTester",  
                state.ToString(), false);
        }

        /// <summary>
        /// Opens or creates a named, system-wide auto-reset event and signals it, which wakes one
        /// process waiting under that name before the core is replaced.
        /// </summary>
        private void CoreUpdater_BeforeUpdatingCore()
        {
            this.Log("Core is currently updating.", nameof(CoreUpdater_BeforeUpdatingCore));
            new EventWaitHandle(false, EventResetMode.AutoReset, CommonConstant.BEFORE_UPDATING_CORE_EVENT_NAME).Set();
        }

        /// <summary>
        /// Toggles a panel. Example: on the login screen, help pushes Login and shows About;
        /// requirements from About pushes About and shows Requirements. Clicking requirements again
        /// finds it current and pops back to About. Screens are swapped without disposal, so the
        /// stacked ones stay usable.
        /// </summary>
        internal void PopWindowOpenAction(IViewModelBase vm)
        {
            if (_navigator.CurrentViewModel == vm)
            {
                // Reached only when vm was opened by this method, so the stack holds the screen it
                // covered.
                _navigator.SetViewModelWithoutDispose(_tmpViewModels.Pop());
            }
            else
            {
                _tmpViewModels.Push(_navigator.CurrentViewModel);
                _navigator.SetViewModelWithoutDispose(vm);
            }
        }

        /// <summary>
        /// Needs at least one saved screen; Stack.Pop throws InvalidOperationException on an empty
        /// stack.
        /// </summary>
        internal void PopWindowCloseAction()
        {
            _navigator.SetViewModelWithoutDispose(_tmpViewModels.Pop());
        }

        /// <summary>
        /// Empties the stack. Screens in _vms stay alive for reuse; any other screen is disposed,
        /// including a covered main screen or a stacked privileges panel.
        /// </summary>
        private void DisposeTempViewModels()
        {
            while (_tmpViewModels.Count > 0)
            {
                var viewModel = _tmpViewModels.Pop();

                if (!_vms.Contains(viewModel))
                {
                    viewModel.Dispose();
                }
            }
        }

        private void Initializer_InitializationFailed(Func<Task<bool>> retry, InitializationTypeEnum type)
        {
        }

        /// <summary>
        /// Maps each flow action to a screen. Both third-party database actions lead to the same
        /// screen. An action not listed leaves the current screen as it is.
        /// </summary>
        private void EntryPoint_FlowRequiresChange(ActionTypeEnum actionType)
        {
            switch (actionType)
            {
                case ActionTypeEnum.InitializationStarted:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.Initialization);
                    break;
                case ActionTypeEnum.ProtocolNotFound:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.Registry);
                    break;
                case ActionTypeEnum.FirstProgramRun:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.Welcome);
                    break;
                case ActionTypeEnum.IxnoriaMigrationFailed:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.PreMigration);
                    break;
                case ActionTypeEnum.IxnoriaDatabaseNameForMigrationNeeded:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.Migration);
                    break;
                case ActionTypeEnum.AuthorizationRequired:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.Login);
                    break;
                case ActionTypeEnum.RegistrationRequired:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.Registration);
                    break;
                case ActionTypeEnum.ApplicationInit:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.Application);
                    break;
                case ActionTypeEnum.UnhandledException:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.UnhandledException);
                    break;
                case ActionTypeEnum.ThirdPartyDbRequired:
                case ActionTypeEnum.ThirdPartyDbRequiredAfterFail:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.ThirdPartyDatabase);
                    break;
                case ActionTypeEnum.PasswordResetRequired:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.PasswordReset);
                    break;
                case ActionTypeEnum.PasswordResetAmbiguityResolveRequired:
                    UpdateCurrentViewModelCommand.Execute(ViewTypeEnum.PasswordResetForOrganization);
                    break;
            }
        }

        /// <summary>
        /// The close request can arrive off the UI thread, so Shutdown is marshalled to the
        /// dispatcher. Invoke blocks the caller until it has run.
        /// </summary>
        private void EntryPoint_ApplicationCloseRequired()
        {
            Application.Current.Dispatcher.Invoke(Application.Current.Shutdown);
        }

        private void Navigator_StateChanged()
        {
            OnPropertyChanged(nameof(CurrentViewModel));
        }

        /// <summary>
        /// Unhooks the navigator so later screen switches no longer raise change notices on a
        /// disposed instance; the other subscriptions made in the constructor stay attached.
        /// </summary>
        public override void Dispose()
        {
            _cancellationTokenSource?.Cancel();
            _navigator.StateChanged -= Navigator_StateChanged;

            base.Dispose();
        }
    }
}
