using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.Client.Protocol;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Common.Protocol;
using Ixnoria.Launcher.Core.InitHandlers;
using Ixnoria.WebServers.Client.Interfaces;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using LauncherView = Ixnoria.Launcher.Core.View;

namespace Ixnoria.Launcher.Core
{
    /// <summary>
    /// Class that is handling all the start scenarios and switching from view to view
    /// </summary>
    [ExcludeFromCodeCoverage]
    internal class EntryPoint : ILoggable
    {
        #region Events

        /// <summary>
        /// Event that is called when the application requires closing (usually before the upate process is executed)
        /// </summary>
        public event Action ApplicationCloseRequired;

        /// <summary>
        /// Event that is called on different actions, signals to enable or disable loaders, buttons etc., based on its parameters
        /// </summary>
        public event Action<ActionTypeEnum> FlowRequiresChange;

        /// <summary>
        /// Event that is called when the status of the InitializationHanlder is changed - when the another event is completed, for example
        /// </summary>
        public event Action<InitializationStatusEnum> StatusChanged;

        #endregion

        #region Ctors

        public EntryPoint(
            Ixnoria.Common.Configuration.Interfaces.IDbConfiguration dbConfiguration,
            ILauncherConfiguration launcherConfiguration,
            LauncherView.MainWindow mainWindow,
            InitialiConfigHandler initialConfigCheck,
            PreMigrationFixHandler preMigrationFix,
            ApplicationInitializer applicationInit,
            LicenseLoginHandler licenseLogin,
            IDatabaseConnectionMediator mediator,
            IAccessTokenAuthorizer accessTokenAuthorizer,
            ThirdPartyDatabaseFixHandler thirdPartyDatabaseFix,
            Applications.ICoreUpdater coreUpdater,
            UnhandledExceptionStore unhandledExceptionStore
            )
        {
            _dbConfiguration = dbConfiguration;
            _launcherConfiguration = launcherConfiguration;
            _initialConfigCheck = initialConfigCheck;
            _preMigrationFix = preMigrationFix;
            _applicationInit = applicationInit;
            _licenseLogin = licenseLogin;
            _mediator = mediator;
            _accessTokenAuthorizer = accessTokenAuthorizer;
            _thirdPartyDatabaseFix = thirdPartyDatabaseFix;
            _unhandledExceptionStore = unhandledExceptionStore;

            coreUpdater.BeforeApplicationCloseRequired += CoreUpdater_BeforeApplicationCloseRequired;
            coreUpdater.ApplicationCloseRequired += CoreUpdater_ApplicationCloseRequired;

            _handlers = new List<InitHandlerBase>();
            foreach (var handler in new InitHandlerBase[] { initialConfigCheck, preMigrationFix, applicationInit, licenseLogin, thirdPartyDatabaseFix })
            {
                ObserveFlow(handler);
            }
        }

        #endregion

        #region Event methods

        /// <summary>
        /// Follows the linked start-up steps from a step and forwards what each of them reports.
        /// </summary>
        private void ObserveFlow(InitHandlerBase handler)
        {
            if (handler == null || _handlers.Contains(handler))
                return;

            _handlers.Add(handler);
            handler.ActionStarted += actionType => FlowRequiresChange?.Invoke(actionType);
            handler.StatusChanged += status => StatusChanged?.Invoke(status);
            handler.UnhandledException += Handler_UnhandledException;

            ObserveFlow(handler.OnSuccessHandler);
            ObserveFlow(handler.OnFailHandler);
        }

        /// <summary>
        /// A step that failed unexpectedly is offered again from the unhandled exception screen.
        /// </summary>
        private void Handler_UnhandledException(InitHandlerBase failedHandler)
        {
            var unhandledHandler = new UnhandledHandler(_unhandledExceptionStore, UnhandledTypeEnum.Retry);
            unhandledHandler.SetHandlers(failedHandler, null);
            unhandledHandler.ActionStarted += actionType => FlowRequiresChange?.Invoke(actionType);
            unhandledHandler.HandleWithAction();
        }

        /// <summary>
        /// Drops the listeners left from an earlier flow before subscribing, so Mediator_Cancelled
        /// is attached exactly once.
        /// </summary>
        private void UserLoggedInCheckerForForceShowThirdParty_UserNotLoggedIn()
        {
            _mediator.ResetEventListeners();
            _mediator.Cancelled += Mediator_Cancelled;
        }

        /// <summary>
        /// Runs before the update closes the app: the encrypted credentials are copied into the
        /// settings and written to file so they survive the restart.
        /// </summary>
        private void CoreUpdater_BeforeApplicationCloseRequired()
        {
            _launcherConfiguration.Settings.UserNameEnc = _accessTokenAuthorizer.UserNameEnc;
            _launcherConfiguration.Settings.PasswordEnc = _accessTokenAuthorizer.PasswordEnc;
            _launcherConfiguration.SaveConfigurationToFile();
        }

        private void CoreUpdater_ApplicationCloseRequired()
        {
            ApplicationCloseRequired?.Invoke();
        }

        #endregion

        #region Public methods

        /// <summary>
        /// Method that is starting the launcher initialization sequence
        /// </summary>
        public void Start()
        {
            // Runs the initialization on a thread-pool thread so the caller, normally the UI
            // thread, is not blocked; any exception thrown there is not seen by the caller.
            Task.Run(LaunchEntryPoint);
        }

        /// <summary>
        /// Method that starts the change connection flow
        /// </summary>
        public void ChangeIxnoriaConnection()
        {
            // Listeners are reset first so a subscription from a previous flow cannot fire a
            // second time. The handler runs before the cancellable flag and the current connection
            // are set on the mediator.
            _mediator.ResetEventListeners();
            _preMigrationFix.HandleWithAction();
            _mediator.SetIsCancellable();

            _mediator.SetConnection(_dbConfiguration.DatabaseConfiguration);
            _mediator.Cancelled += Mediator_Cancelled;
        }

        public void ChangeThirdPartyConnection()
        {
            _mediator.ResetEventListeners();
            // Unlike the main database flow, no current connection is passed to the mediator here.
            _thirdPartyDatabaseFix.HandleWithAction();
            _mediator.SetIsCancellable();

            _mediator.Cancelled += Mediator_Cancelled;
        }

        private void Mediator_Cancelled()
        {
            // A cancel always ends the flow, so its listeners are cleared before the view is
            // switched.
            _mediator.ResetEventListeners();

            // After a cancel, an authorized user returns to the applications and anyone else is
            // sent to the login view.
            if (_accessTokenAuthorizer.IsAuthorized)
            {
                SwitchToApplicationView();
            }
            else
            {
                SwitchToLoginView();
            }
        }

        /// <summary>
        /// Method that calls the ApplicationInit
        /// </summary>
        public void SwitchToApplicationView()
        {
            _applicationInit.JustAction();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// Method that switches the main window to LicenseLoginView
        /// </summary>
        private void SwitchToLoginView()
        {
            _licenseLogin.JustAction();
        }

        /// <summary>
        /// Method that starts the initial configuration check
        /// </summary>
        private void LaunchEntryPoint()
        {
            _initialConfigCheck?.HandleWithAction();
        }

        #endregion

        #region Fields

        /// <summary>
        /// List storing all the InitHanlders, grouped by FlowTypes
        /// </summary>
        private List<InitHandlerBase> _handlers;

        /// <summary>
        /// InitHandler that handles the error with the third party database connection
        /// </summary>
        private ThirdPartyDatabaseFixHandler _thirdPartyDatabaseFix;

        /// <summary>
        /// InitHandler that checks the configuration existence and starts the whole initialization process
        /// </summary>
        private readonly InitialiConfigHandler _initialConfigCheck;

        /// <summary>
        /// InitHandler that handles migration error
        /// </summary>
        private readonly PreMigrationFixHandler _preMigrationFix;

        /// <summary>
        /// InitHandler that handles main application initialization - including auto update
        /// </summary>
        private readonly ApplicationInitializer _applicationInit;

        /// <summary>
        /// Configuration object handling launcher database settings
        /// </summary>
        private readonly ILauncherConfiguration _launcherConfiguration;

        /// <summary>
        /// Aggregated object for all the database settings
        /// </summary>
        private readonly Ixnoria.Common.Configuration.Interfaces.IDbConfiguration _dbConfiguration;

        /// <summary>
        /// Mediator object handling connection change
        /// </summary>
        private readonly IDatabaseConnectionMediator _mediator;

        /// <summary>
        /// AccessTokenAuthorizer object, from which the LicenseId is obtained
        /// </summary>
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;

        /// <summary>
        /// InitHandler that switches to login view
        /// </summary>
        private readonly LicenseLoginHandler _licenseLogin;

        /// <summary>
        /// Holds the step to retry after an unexpected failure
        /// </summary>
        private readonly UnhandledExceptionStore _unhandledExceptionStore;

        #endregion

    }
}
