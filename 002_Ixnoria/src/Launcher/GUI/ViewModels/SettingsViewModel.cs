/*
 * Backs the launcher's settings screen. Each ConfigurationData entry becomes a navigation button
 * and a matching setting view model, and the selected one is shown through a private Navigator.
 * The constructor builds the buttons in SettingType order, fills _enumToViewModel, then opens the
 * first setting. Each button's command calls SetView, which swaps LocalNavigator.CurrentViewModel,
 * and the navigator's StateChanged event re-raises CurrentSettingsViewModel for the view. A second
 * command either looks up earlier versions of the named application through IPreviousVersionRunner
 * or runs the selected one, and the version properties raise notifications for each other so the
 * button text and severity follow. Closing only raises CloseConfigurationEvent for the owner.
 */
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.State.Navigation;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.Behaviours.Abstraction.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Core.Applications;
using Ixnoria.Launcher.Core.Managers;
using Ixnoria.Launcher.Core.Mediators;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.WebServers.Models.ApplicationServer;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    public class SettingsViewModel : ViewModelBase, ILoggable
    {
        private readonly string _applicationName;
        private readonly IPreviousVersionRunner _previousVersionRunner;
        private readonly IApplicationHandler _applicationHandler;
        /// <summary>
        /// Maps each setting type to the view model shown for it. InitializeViewModels rebuilds it,
        /// and only types with a concrete view model get an entry.
        /// </summary>
        private Dictionary<SharedSettingEnum, SettingViewModelBase> _enumToViewModel = new();
        private VersionViewModel? _selectedVersion;
        /// <summary>
        /// Read by IsConfigurationSaved to decide whether the navigation buttons can execute; while
        /// it is true, every setting button is disabled.
        /// </summary>
        private bool _isSavingPending;

        internal SettingsViewModel(
            string applicationName, 
            ConfigurationData[] configurationData, 
            ISharedSettingsHandler sharedSettingsHandler, 
            IDatabaseConnectionMediator databaseConnectionMediator, 
            ILauncherConfiguration launcherConfiguration, 
            ThirdPartyManager thirdPartyManager, 
            IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer,
            IAccessTokenAuthorizer accessTokenAuthorizer,
            IDbConfiguration dbConfiguration,
            IPreviousVersionRunner previousVersionRunner,
            IApplicationHandler applicationHandler,
            IErrorMediator errorMediator)
        {
            _applicationName = applicationName;
            _previousVersionRunner = previousVersionRunner;
            _applicationHandler = applicationHandler;
            LocalNavigator = new Navigator();
            // CurrentSettingsViewModel is computed from the navigator, so without this relay the
            // bound view would not notice navigation.
            LocalNavigator.StateChanged += () => OnPropertyChanged(nameof(CurrentSettingsViewModel));

            SettingViewList = [];
            CloseConfigurationCommand = new CommandAsync(() => CloseConfigurationAction(configurationData), () => true);
            GetOrRunPreviousApplicationVersionCommand = new CommandAsync(GetOrRunPreviousApplicationVersionAction, () => true);

            // The match is an exact, case-sensitive name comparison against the handled, visible
            // applications, and a null list from the handler is treated like no match.
            var currentApplication = _applicationHandler.GetHandledAndVisibleApplications()?.FirstOrDefault(x => x.Name == _applicationName);
            
            // A missing application is only logged and construction continues, but the version
            // properties then get no refresh from application state changes.
            if (currentApplication == null)
                this.LogError($"Brak aplikacji w bazie danych o nazwie: {_applicationName}");
            else 
                currentApplication.StateChanged += Application_StateChanged;

            // Sorting by SettingType fixes the button order, and the same sort picks the first
            // view opened at the end of the constructor.
            foreach (var configurationDataItem in configurationData.OrderBy(q => q.SettingType))
            {
                string? buttonName = null;

                // For the KancelariaKomornika third-party type, the scans and templates settings
                // get no button, although InitializeViewModels still builds view models for them.
                if (thirdPartyManager.Type == EMelnotor.KancelariaKomornika
                    && (configurationDataItem.SettingType == SharedSettingEnum.ThirdPartyDatabaseSkany || configurationDataItem.SettingType == SharedSettingEnum.ThirdPartyDatabaseSzablony))
                    continue;

                // The lambda ignores its parameter and uses the captured item, which foreach
                // scopes per iteration, so each button opens its own setting; IsConfigurationSaved
                // gates every button.
                var command = new Command(a => SetView(configurationDataItem.SettingType), IsConfigurationSaved);

                switch (configurationDataItem.SettingType)
                {
                    case SharedSettingEnum.OldIxnoria:
                        buttonName = "Baza danych Ixnoria 2023";
                        break;
                    case SharedSettingEnum.ThirdPartyApplication:
                        buttonName = "Program zewnętrzny";
                        break;
                    case SharedSettingEnum.ThirdPartyDatabase:
                        buttonName = "Baza danych programu zewnętrznego";
                        break;
                    case SharedSettingEnum.ThirdPartyDatabaseSkany:
                        buttonName = "Skany";
                        break;
                    case SharedSettingEnum.ThirdPartyDatabaseSzablony:
                        buttonName = "Szablony";
                        break;
                    case SharedSettingEnum.ClientMail:
                        buttonName = "Konto pocztowe";
                        break;
                    case SharedSettingEnum.Ognivo:
                        buttonName = "System OGNIVO";
                        break;
                    case SharedSettingEnum.EPU:
                        buttonName = "Konto EPU";
                        break;
                    case SharedSettingEnum.QualifiedSignature:
                        buttonName = "Kwalifikowany Podpis";
                        break;
                    // Common gets a button but no view model in InitializeViewModels, so choosing
                    // it clears the navigator's current view.
                    case SharedSettingEnum.Common:
                        buttonName = "Inne";
                        break;
                    case SharedSettingEnum.ZusCredentials:
                        buttonName = "Poświadczenia trustedProfile do ZUS";
                        break;
                    // Unlisted types still get a button, labelled with an error text that includes
                    // the type name.
                    default:
                        buttonName = $"[Błąd] Nie znaleziono nazwy dla: '{configurationDataItem.SettingType}'";
                        break;
                }

                ButtonGoToSettingViewModel viewModel = new ButtonGoToSettingViewModel(configurationDataItem, buttonName, command, configurationDataItem.SettingType);
                SettingViewList.Add(viewModel);
            }

            InitializeViewModels(configurationData, sharedSettingsHandler, databaseConnectionMediator, launcherConfiguration, thirdPartyManager, ixnoriaDatabaseInitializer, accessTokenAuthorizer,dbConfiguration, errorMediator);
            // Opens the lowest SettingType. First throws InvalidOperationException when
            // configurationData is empty, and if that type has no view model the navigator starts
            // with no view.
            SetView(configurationData.OrderBy(q => q.SettingType).First().SettingType);
        }

        /// <summary>
        /// Raised by the current application; it refreshes the version-found flag and the button
        /// severity that depends on it.
        /// </summary>
        private void Application_StateChanged()
        {
            OnPropertyChanged(nameof(PreviouslyFoundAnyVersion));
            OnPropertyChanged(nameof(CurrentButtonSeverity));
        }

        public event Action CloseConfigurationEvent;
        public CommandAsync CloseConfigurationCommand { get; private set; }
        public CommandAsync GetOrRunPreviousApplicationVersionCommand { get; private set; }
        /// <summary>
        /// With versions choosable, the text names the selected version, or shows an error text if
        /// none is selected. Otherwise it says whether an earlier lookup found versions or a lookup
        /// is still needed.
        /// </summary>
        public string GetOrRunApplicationText
        {
            get
            {
                if (CanChooseVersions)
                    return $"Uruchom: {SelectedVersion?.Numeration ?? "=== BŁĄD: Niewybrano wersji ==="}";

                return PreviouslyFoundAnyVersion ? "Brak wybranej wersji" : "Odnajdź lokalizację wersji";
            }
        }
        public ObservableCollection<ButtonGoToSettingViewModel> SettingViewList { get; private set; }
        /// <summary>
        /// Good while the last lookup returned a list or none has run yet, and RequiresAction after
        /// a null result.
        /// </summary>
        public Severity CurrentButtonSeverity => PreviouslyFoundAnyVersion ? Severity.Good : Severity.RequiresAction;
        /// <summary>
        /// Starts true, so before any lookup the severity is Good and the text reads as if versions
        /// were found.
        /// </summary>
        private bool _previouslyFoundAnyVersion = true;
        public bool PreviouslyFoundAnyVersion
        {
            get => _previouslyFoundAnyVersion;
            // The dependent properties are raised even when SetProperty finds the value unchanged.
            set
            {
                SetProperty(ref _previouslyFoundAnyVersion, value);
                OnPropertyChanged(nameof(CurrentButtonSeverity));
                OnPropertyChanged(nameof(GetOrRunApplicationText));
            }
        }
        public Navigator LocalNavigator { get; private set; }
        public IViewModelBase CurrentSettingsViewModel => LocalNavigator.CurrentViewModel;
        public SharedSettingEnum CurrentSettingsView { get; private set; }
        public bool CanChooseVersions => Versions != null && Versions.Any() && CanStartApplication;
        /// <summary>
        /// Returns false, so CanChooseVersions is false for any Versions value and the version
        /// command always takes the lookup branch.
        /// </summary>
        public bool CanStartApplication => false;
        public List<VersionViewModel>? Versions { get; set; }
        public VersionViewModel? SelectedVersion
        {
            get { return _selectedVersion; }
            set
            {
                // The button text depends on the selection, so it is re-raised after each change.
                SetProperty(ref _selectedVersion, value);
                OnPropertyChanged(nameof(GetOrRunApplicationText));
            }
        }

        private void InitializeViewModels(ConfigurationData[] configurationData, ISharedSettingsHandler sharedSettingsHandler, IDatabaseConnectionMediator databaseConnectionMediator, ILauncherConfiguration launcherConfiguration, ThirdPartyManager thirdPartyManager, IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer, IAccessTokenAuthorizer accessTokenAuthorizer, IDbConfiguration dbConfiguration, IErrorMediator errorMediator)
        {
            // Replacing the dictionary drops any earlier mapping. Add throws ArgumentException if
            // configurationData holds the same SettingType twice.
            _enumToViewModel = new();
            foreach (var conf in configurationData)
            {
                // The three third-party database types share one view model class and differ only
                // in the setting type passed in; Common and unlisted types map to null and get no
                // entry.
                SettingViewModelBase? viewModel = conf.SettingType switch
                {
                    SharedSettingEnum.OldIxnoria => new OldIxnoriaDatabaseSettingViewModel(ixnoriaDatabaseInitializer, sharedSettingsHandler, accessTokenAuthorizer, dbConfiguration, SharedSettingEnum.OldIxnoria),
                    SharedSettingEnum.ThirdPartyDatabase => new ThirdPartyDatabaseSettingViewModel(ixnoriaDatabaseInitializer, sharedSettingsHandler, databaseConnectionMediator, launcherConfiguration, thirdPartyManager, accessTokenAuthorizer, errorMediator, SharedSettingEnum.ThirdPartyDatabase, false),
                    SharedSettingEnum.ThirdPartyDatabaseSkany => new ThirdPartyDatabaseSettingViewModel(ixnoriaDatabaseInitializer, sharedSettingsHandler, databaseConnectionMediator, launcherConfiguration, thirdPartyManager, accessTokenAuthorizer, errorMediator, SharedSettingEnum.ThirdPartyDatabaseSkany, false),
                    SharedSettingEnum.ThirdPartyDatabaseSzablony => new ThirdPartyDatabaseSettingViewModel(ixnoriaDatabaseInitializer, sharedSettingsHandler, databaseConnectionMediator, launcherConfiguration, thirdPartyManager, accessTokenAuthorizer, errorMediator, SharedSettingEnum.ThirdPartyDatabaseSzablony, false),
                    SharedSettingEnum.ThirdPartyApplication => new ThirdPartyApplicationSettingViewModel(sharedSettingsHandler),
                    SharedSettingEnum.ClientMail => new MailSettingViewModel(sharedSettingsHandler),
                    SharedSettingEnum.Ognivo => new OGNIVOSettingViewModel(sharedSettingsHandler),
                    SharedSettingEnum.EPU => new EPUSettingViewModel(sharedSettingsHandler),
                    SharedSettingEnum.QualifiedSignature => new QualifiedSignatureSettingViewModel(sharedSettingsHandler), 
                    SharedSettingEnum.ZusCredentials => new ZusCredentialsViewModel(sharedSettingsHandler),
                    _ => null
                };

                if (viewModel != null)
                    _enumToViewModel.Add(conf.SettingType, viewModel);
            }
        }

        /// <summary>
        /// Anything that is not a SharedSettingEnum is ignored. For a type without a view model the
        /// navigator is cleared, but CurrentSettingsView still records the chosen type.
        /// </summary>
        private void SetView(object obj)
        {
            if (obj is not SharedSettingEnum)
                return;

            SharedSettingEnum newView = (SharedSettingEnum)obj;
            if (!_enumToViewModel.TryGetValue(newView, out SettingViewModelBase? newViewModel))
                LocalNavigator.CurrentViewModel = null;
            else
                LocalNavigator.CurrentViewModel = newViewModel;

            CurrentSettingsView = newView;
            OnPropertyChanged(nameof(CurrentSettingsView));
        }

        /// <summary>
        /// Closing only notifies subscribers, and with none attached nothing happens.
        /// </summary>
        private async Task CloseConfigurationAction(ConfigurationData[] configurationData)
        {
            CloseConfigurationEvent?.Invoke();
        }

        private async Task GetOrRunPreviousApplicationVersionAction()
        {
            try
            {
                // The lookup branch fetches the versions and preselects the highest Numeration
                // instead of running anything.
                if (!CanChooseVersions)
                {
                    var result = await _previousVersionRunner.GetPreviousVersions(_applicationName);

                    Versions = result?.ToList();
                    OnPropertyChanged(nameof(Versions));
                    OnPropertyChanged(nameof(CanChooseVersions));
                    OnPropertyChanged(nameof(GetOrRunApplicationText));

                    // Only a null result counts as not found. An empty list keeps the flag true,
                    // leaves SelectedVersion null and shows 'Brak wybranej wersji'. A null result
                    // gives Versions null, flag false, RequiresAction and 'Odnajdź lokalizację
                    // wersji'.
                    PreviouslyFoundAnyVersion = Versions != null;

                    SelectedVersion = Versions?.OrderByDescending(x => x.Numeration).FirstOrDefault();
                    return;
                }

                // Reached only when CanChooseVersions holds, and the selected version is passed to
                // the runner.
                await _previousVersionRunner.RunApplicationAsync(SelectedVersion!);
            }
            catch (Exception ex)
            {
                // Failures from the lookup or the run are logged and swallowed. Both calls throw
                // before any property is assigned, so the properties keep their earlier values.
                this.LogError(ex, "Get or run exception");
            }
        }

        /// <summary>
        /// CanExecute for every setting button: navigation is allowed only while no save is
        /// pending.
        /// </summary>
        private bool IsConfigurationSaved() => !_isSavingPending;
    }
}
