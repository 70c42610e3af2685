/*
 * Keeps the launcher's main list of applications, one ApplicationEntityViewModel per application
 * reported by the application handler, sorted for display, and updates it as the handler raises
 * add, change, remove, update and finished events. Entries raise a show-configuration event, which
 * this class turns into a single open SettingsViewModel tracked through _currentApp and
 * IsConfigurationOpen. Two connection view models pass clicks on to EntryPoint to change the main
 * or third-party database connection. One command runs a core update and then an application
 * refresh, limited by a stopwatch; another starts HeidiSQL for the configured databases. The
 * constructor subscribes to events before loading the current applications, and Dispose removes
 * those subscriptions.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ThirdParty.HeidiSQL;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.GUI.Controls.Popup;
using Ixnoria.Common.GUI.Helpers;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Launcher.Client;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core;
using Ixnoria.Launcher.Core.ApplicationLaunch;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.GUI.Controls.ApplicationEntity;
using Ixnoria.Launcher.GUI.Properties;
using Ixnoria.Launcher.GUI.ViewModels.Advertisement;
using Ixnoria.Launcher.GUI.Windows;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.APIManagers.Interfaces;
using Ixnoria.WebServers.Client.Interfaces;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Data;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal class ApplicationViewModel : ViewModelBase
    {
        #region Fields

        private readonly IApplicationHandler _applicationHandler;
        private readonly IApplicationLauncher _applicationLauncher;
        private readonly ISharedSettingsHandler _sharedSettingsHandler;
        private readonly ILauncherConfiguration _configuration;
        private readonly ILicenseHandler _licenseHandler;
        private readonly IConnectionChecker _connectionChecker;
        private readonly IIconsHandler _iconsHandler;
        private readonly IDatabaseConnectionMediator _databaseConnectionMediator;
        private readonly ICoreUpdater _coreUpdater;

        private readonly ThirdPartyManager _thirdPartyManager;
        private readonly EntryPoint _entryPoint;
        private readonly IIxnoriaDatabaseInitializer _ixnoriaDatabaseInitializer;
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
        private readonly IDbConfiguration _dbConfiguration;
        private readonly IPreviousVersionRunner _previousVersionRunner;
        private readonly IServerTimeAPIManager _serverTimeAPIManager;
        private readonly AdvertisementViewModel _advertisementViewModel;
        private readonly IAdvertisementWindowManager _advertisementWindowManager;
        private readonly IErrorMediator _errorMediator;

        /// <summary>
        /// The application whose configuration panel is open, or null when none is.
        /// OnShowConfiguration compares against it to decide whether a click opens or closes the
        /// panel.
        /// </summary>
        private ApplicationData _currentApp;

        /// <summary>
        /// Created once in the constructor and then only changed in place, on the UI dispatcher, so
        /// the setter raises no change notification.
        /// </summary>
        private ObservableCollection<ApplicationEntityViewModel> _applicationEntityList;
        private PopupManagerViewModel _popupManager;
        private ConnectionViewModel _ixnoriaConnectionViewModel;
        private ConnectionViewModel _thirdPartyConnectionViewModel;

        private SettingsViewModel _settingsViewModel;

        private bool _isConfigurationOpen;

        #endregion Fields

        #region Properties

        public ObservableCollection<ApplicationEntityViewModel> ApplicationEntityList
        {
            get => _applicationEntityList;
            private set => _applicationEntityList = value;
        }

        public ConnectionViewModel IxnoriaConnectionViewModel
        {
            get => _ixnoriaConnectionViewModel;
            private set => _ixnoriaConnectionViewModel = value;
        }

        public ConnectionViewModel ThirdPartyConnectionViewModel
        {
            get => _thirdPartyConnectionViewModel;
            private set => _thirdPartyConnectionViewModel = value;
        }

        /// <summary>
        /// Raises change notification because OnShowConfiguration replaces this object each time a
        /// panel is opened, and the view must rebind to the new instance.
        /// </summary>
        public SettingsViewModel SettingsViewModel
        {
            get => _settingsViewModel;
            private set
            {
                _settingsViewModel = value;
                OnPropertyChanged(nameof(SettingsViewModel));
            }
        }

        #endregion Properties

        #region Commands

        public Command RefreshCommand { get; set; }
        public Command RunHeidiCommand { get; set; }

        /// <summary>
        /// Assigned only in ApplicationHandler_ApplicationAdded, so it stays null until at least
        /// one application has been added.
        /// </summary>
        public ICollectionView ApplicationEntityCollectionView { get; private set; }
        #endregion Commands

        public ApplicationViewModel(IApplicationHandler applicationHandler, IApplicationLauncher applicationLauncher,
            ISharedSettingsHandler sharedSettingsHandler, ILauncherConfiguration launcherConfiguration,
            ILicenseHandler licenseHandler, IConnectionChecker connectionChecker, IIconsHandler iconsHandler,
            IDatabaseConnectionMediator databaseConnectionMediator, ICoreUpdater coreUpdater,
            IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer, IAccessTokenAuthorizer accessTokenAuthorizer,
            IDbConfiguration dbConfiguration, IPreviousVersionRunner previousVersionRunner,
            ThirdPartyManager thirdPartyManager, EntryPoint entryPoint, AdvertisementViewModel advertisementViewModel, PopupManagerViewModel popupManager,
            IAdvertisementWindowManager advertisementWindowManager, IServerTimeAPIManager serverTimeAPIManager, IErrorMediator errorMediator)
            : base()
        {
            _refreshAvailable = new Stopwatch();
            _applicationHandler = applicationHandler;
            _applicationLauncher = applicationLauncher;
            _sharedSettingsHandler = sharedSettingsHandler;
            _configuration = launcherConfiguration;
            _licenseHandler = licenseHandler;
            _connectionChecker = connectionChecker;
            _iconsHandler = iconsHandler;
            _databaseConnectionMediator = databaseConnectionMediator;
            _coreUpdater = coreUpdater;
            _thirdPartyManager = thirdPartyManager;
            _entryPoint = entryPoint;
            _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _dbConfiguration = dbConfiguration;
            _previousVersionRunner = previousVersionRunner;
            _serverTimeAPIManager = serverTimeAPIManager;
            _advertisementViewModel = advertisementViewModel;
            _advertisementWindowManager = advertisementWindowManager;
            _errorMediator = errorMediator;

            _refreshAvailable.Start();

            // The command can run only after the stopwatch passes 10 seconds. It is started just
            // below, so refresh is disabled for the first 10 seconds after construction.
            // RefreshAction resets the stopwatch and restarts it when the work ends. For example,
            // a refresh that ends at 30 s becomes available again at 40 s.
            RefreshCommand = new Command(o => RefreshAction(), () => _refreshAvailable.ElapsedMilliseconds > 10000);
            // The command parameter must be a bool. True opens the third-party database; false
            // opens the main database and the OldIxnoria shared-setting database. Any other
            // parameter throws an InvalidCastException at the cast, which is outside the try block
            // in RunHeidiAction.
            RunHeidiCommand = new Command(async a => await RunHeidiAction((bool)a),
                () => true);

            ApplicationEntityList = new ObservableCollection<ApplicationEntityViewModel>();
            // The main database uses Npgsql when its configuration has IsPostgres set, and
            // SqlServer otherwise. The third-party database takes both its provider and its type
            // from ThirdPartyManager.
            IxnoriaConnectionViewModel = new ConnectionViewModel(_connectionChecker.IxnoriaConnectionData,
                _configuration.Settings.IxnoriaDatabaseConfiguration.IsPostgres ? EDBProvider.Npgsql : EDBProvider.SqlServer);
            ThirdPartyConnectionViewModel = new ConnectionViewModel(_connectionChecker.ThirdPartyConnectionData,
                thirdPartyManager.DbProvider, thirdPartyManager.Type);

            _popupManager = popupManager;

            // Handlers are attached before Init loads the applications that are already handled
            // and visible. Init reuses the same add handler, so every entry is built the same way.
            // RefreshApplications then asks each entry to re-read its state.
            SubscribeToEvents();
            Init(_applicationHandler.GetHandledAndVisibleApplications());

            RefreshApplications();
        }

        #region Events' handling

        private void SubscribeToEvents()
        {
            IxnoriaConnectionViewModel.OnConnectionClicked += IxnoriaConnectionViewModel_OnConnectionClicked;
            ThirdPartyConnectionViewModel.OnConnectionClicked += ThirdPartyConnectionViewModel_OnConnectionClicked;

            _applicationHandler.ApplicationAdded += ApplicationHandler_ApplicationAdded;
            _applicationHandler.ApplicationChanged += ApplicationHandler_ApplicationChanged;
            _applicationHandler.ApplicationRemoved += ApplicationHandler_ApplicationRemoved;
            _applicationHandler.ApplicationUpdated += ApplicationHandler_ApplicationUpdated;
            _applicationHandler.FinishedHandlingApplications += ApplicationHandler_FinishedHandlingApplications;
        }

        private void UnsubscribeFromEvents()
        {
            IxnoriaConnectionViewModel.OnConnectionClicked -= IxnoriaConnectionViewModel_OnConnectionClicked;
            ThirdPartyConnectionViewModel.OnConnectionClicked -= ThirdPartyConnectionViewModel_OnConnectionClicked;

            _applicationHandler.ApplicationAdded -= ApplicationHandler_ApplicationAdded;
            _applicationHandler.ApplicationChanged -= ApplicationHandler_ApplicationChanged;
            _applicationHandler.ApplicationRemoved -= ApplicationHandler_ApplicationRemoved;
            _applicationHandler.ApplicationUpdated -= ApplicationHandler_ApplicationUpdated;
            _applicationHandler.FinishedHandlingApplications -= ApplicationHandler_FinishedHandlingApplications;
        }

        /// <summary>
        /// Shows a popup only when the installed version equals the available version and the
        /// latest version has release notes. Activating the popup opens the release-notes window
        /// for that application and version.
        /// </summary>
        private async Task ApplicationHandler_ApplicationUpdated(ApplicationData appData)
        {
            if (appData.InstalledVersion == appData.AvailableVersion && appData.LatestVersion.HasReleaseNotes)
            {
                await _popupManager.AddPopup(
                    "Zainstalowano nową aktualizację", nameof(IsConfigurationOpen),
                    () => _advertisementWindowManager.ShowReleaseNotesWindowAsync(appData.Name, appData.InstalledVersion),
                    _iconsHandler.GetIconData(appData.Name));
            }
        }

        /// <summary>
        /// After the handler finishes, re-reads the icon for the entry named "Balance", falling
        /// back to the default icon. Failures are logged and not rethrown, so a missing icon cannot
        /// break the event chain.
        /// </summary>
        private void ApplicationHandler_FinishedHandlingApplications()
        {
            try
            {
                var applicationName = "Balance";
                var app = ApplicationEntityList.FirstOrDefault(x => x.ApplicationName == applicationName);
                if (app != null)
                {
                    app.ApplicationImageSourcePath = _iconsHandler.GetIconData(applicationName) ?? GetDefaultIcon();
                }
            }
            catch (Exception exception)
            {
                this.LogError(exception, "Nie udało się zmienić ikony Balance");
            }
        }

        private void RefreshApplications()
        {
            foreach (var vm in ApplicationEntityList)
            {
                vm.StateChanged();
            }
        }

        private void IxnoriaConnectionViewModel_OnConnectionClicked(ConnectionData obj)
        {
            _entryPoint.ChangeIxnoriaConnection();
        }

        private void ThirdPartyConnectionViewModel_OnConnectionClicked(ConnectionData obj)
        {
            _entryPoint.ChangeThirdPartyConnection();
        }

        #endregion Events' handling

        #region Actions

        private readonly Stopwatch _refreshAvailable;

        /// <summary>
        /// Reset stops the stopwatch and sets it to zero, so the command stays disabled while the
        /// background work runs. ContinueWith restarts it however the task ends, including on an
        /// exception.
        /// </summary>
        private void RefreshAction()
        {
            _refreshAvailable.Reset();
            Task.Run(() =>
            {
                // The core update runs first and blocks this pool thread. When it reports
                // CloseRequired, the application refresh is skipped.
                var coreUpdateState = _coreUpdater.UpdateCoreAsync().Result;
                if (coreUpdateState != CoreUpdateStateEnum.CloseRequired)
                {
                    _applicationHandler.RefreshApplicationsAsync().Wait();
                }
            }).ContinueWith(x => _refreshAvailable.Start());
        }

        private async Task RunHeidiAction(bool connectThirdParty)
        {
            // Runs on a pool thread so that starting processes does not block the UI. Any
            // exception from building arguments or starting a process is logged as a warning and
            // goes no further.
            await Task.Run(() =>
            {
                try
                {
                    if (connectThirdParty)
                    {
                        UriProcessStarter.StartProcess(HeidiConfigurationCreator.HeidiExePath,
                            HeidiConfigurationCreator.GetArguments(_sharedSettingsHandler.GetSharedSettingValue(SharedSettingEnum.ThirdPartyDatabase) as DatabaseConfiguration));
                    }
                    else
                    {
                        // In this branch two HeidiSQL processes are started, one after the other.
                        // If the first start throws, the second is not attempted.
                        UriProcessStarter.StartProcess(HeidiConfigurationCreator.HeidiExePath,
                            HeidiConfigurationCreator.GetArguments(_configuration.Settings.IxnoriaDatabaseConfiguration));

                        UriProcessStarter.StartProcess(HeidiConfigurationCreator.HeidiExePath,
                            HeidiConfigurationCreator.GetArguments(_sharedSettingsHandler.GetSharedSettingValue(SharedSettingEnum.OldIxnoria) as DatabaseConfiguration));
                    }
                }
                catch (Exception exception)
                {
                    this.LogWarning($"Database connection failed catched in {this.GetType().Name}.",
                        exception);
                }
            });
        }

        #endregion Actions

        private void Init(IEnumerable<ApplicationData> applications)
        {
            foreach (var application in applications)
            {
                ApplicationHandler_ApplicationAdded(application);
            }
        }

        private void ApplicationHandler_ApplicationAdded(ApplicationData application)
        {
            // Invoke runs the delegate on the UI thread and waits for it. Handler events can
            // arrive from other threads, and the bound collection must be changed on the
            // dispatcher thread.
            Application.Current.Dispatcher.Invoke(delegate
            {
                // The icon comes from the icons handler, or from the embedded default when that
                // returns null.
                var appEntityVM = new ApplicationEntityViewModel(application, _applicationLauncher, _applicationHandler, _licenseHandler, _serverTimeAPIManager)
                {
                    ApplicationImageSourcePath = _iconsHandler.GetIconData(application.Name) ?? GetDefaultIcon()
                };
                // Routes the entry's request to open its configuration panel into
                // OnShowConfiguration, which keeps only one panel open.
                appEntityVM.ShowConfigurationEvent += (a) => OnShowConfiguration(a);
                ApplicationEntityList.Add(appEntityVM);
                // Sorts by Order descending, then by ApplicationName ascending, so higher Order
                // values appear first and ties are listed alphabetically.
                ApplicationEntityCollectionView = CollectionViewSource.GetDefaultView(ApplicationEntityList);
                ApplicationEntityCollectionView.SortDescriptions.Add(new SortDescription(nameof(appEntityVM.Order), ListSortDirection.Descending));
                ApplicationEntityCollectionView.SortDescriptions.Add(new SortDescription(nameof(appEntityVM.ApplicationName), ListSortDirection.Ascending));
                ApplicationEntityCollectionView.Refresh();
            });
        }

        /// <summary>
        /// Writes the embedded ixnoria resource into a memory stream and returns its bytes, so each
        /// call produces a new array.
        /// </summary>
        private byte[] GetDefaultIcon()
        {
            using (var ms = new MemoryStream())
            {
                Resources.ixnoria.Save(ms);
                return ms.ToArray();
            }
        }

        public bool IsConfigurationOpen
        {
            get => _isConfigurationOpen;
            set
            {
                _isConfigurationOpen = value;
                OnPropertyChanged(nameof(IsConfigurationOpen));
            }
        }

        /// <summary>
        /// Works as a toggle. Clicking A opens A. Clicking B then closes A's entry and opens B.
        /// Clicking B again closes the panel and clears _currentApp.
        /// </summary>
        private void OnShowConfiguration(ApplicationData application)
        {
            if (IsConfigurationOpen && _currentApp == application)
            {
                OnCloseConfiguration(application);
                return;
            }

            if (_currentApp != null)
                GetAppEntityViewModelByName(_currentApp?.Name)?.CloseConfigurationAction();

            // Expects an entry with this name to be in the list; unlike the close calls, there is
            // no null check here.
            GetAppEntityViewModelByName(application.Name).ShowConfigurationAction();
            _currentApp = application;
            var appConfigurationData = _applicationHandler.GetConfigurationData(application);
            // A new SettingsViewModel is built on every opening from the handler's configuration
            // data for this application. Its close event is wired to this application, so closing
            // from inside the settings clears the same state.
            SettingsViewModel = new SettingsViewModel(application.Name, appConfigurationData.ToArray(), _sharedSettingsHandler,
                _databaseConnectionMediator, _configuration, _thirdPartyManager, _ixnoriaDatabaseInitializer, _accessTokenAuthorizer,
                _dbConfiguration, _previousVersionRunner, _applicationHandler, _errorMediator);
            SettingsViewModel.CloseConfigurationEvent += () => OnCloseConfiguration(application);

            IsConfigurationOpen = true;
        }

        /// <summary>
        /// Marks the entry as closed, hides the panel and clears _currentApp so that the next click
        /// on any application opens a panel again.
        /// </summary>
        private void OnCloseConfiguration(ApplicationData application)
        {
            GetAppEntityViewModelByName(application.Name)?.CloseConfigurationAction();
            IsConfigurationOpen = false;
            _currentApp = null;
        }

        private void ApplicationHandler_ApplicationStateChanged(ApplicationData application)
        {
            GetAppEntityViewModelByName(application.Name)?.StateChanged();
        }

        private void ApplicationHandler_ApplicationChanged(ApplicationData application)
        {
            GetAppEntityViewModelByName(application.Name)?.DataChanged();
        }

        /// <summary>
        /// Removal also goes through the dispatcher. When no entry has the name, null is passed to
        /// Remove, which returns false and leaves the list unchanged.
        /// </summary>
        private void ApplicationHandler_ApplicationRemoved(ApplicationData application)
        {
            Application.Current.Dispatcher.Invoke(() =>
            {
                ApplicationEntityList.Remove(GetAppEntityViewModelByName(application.Name));
            });
        }

        /// <summary>
        /// Matches by name only and returns the first match, or null when there is none.
        /// </summary>
        private ApplicationEntityViewModel GetAppEntityViewModelByName(string name)
        {
            return ApplicationEntityList.FirstOrDefault(x => x.ApplicationName == name);
        }

        /// <summary>
        /// Detaches from the handler and the connection view models before the base class disposes.
        /// </summary>
        public override void Dispose()
        {
            UnsubscribeFromEvents();
            base.Dispose();
        }
    }
}
