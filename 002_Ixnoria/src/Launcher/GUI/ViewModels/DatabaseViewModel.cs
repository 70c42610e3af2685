/*
 * Lets the user confirm or edit the launcher's database connection, tests it, and hands passing
 * data to the database initializer. The constructor seeds the form from the initializer's current
 * connection. When a mediator is given, the constructor also subscribes to it so the mediator can
 * reveal the cancel button, show a migration-check error or reload the form with new connection
 * data. ConnectCommand runs TestAndSetConnection under ExecuteWithProgressSafely. A failed test
 * sets IsTestOK, ErrorMessage and IsExecuting and stops there, while a passing one calls
 * SetConnection on the initializer. CancelCommand forwards to the mediator's Cancel, and
 * RestoreDefaultCommand fills the form with the launcher's own login.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ErrorAnalyzers;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.DatabaseConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.Launcher.DAL;
using System;
using System.Linq;
using System.Threading.Tasks;
namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal partial class DatabaseViewModel : InitViewModelBase, ILoggable
    {
        private string _title;
        private string _connectCommandName;
        private string _hintText;
        private bool _showCancelButton;
        private bool _showRestoreDefaultButton;
        private DatabaseConnectionViewModel _databaseConnectionViewModel;
        private CommandAsync _connectCommand;
        private Command _cancelCommand;
        private Command _restoreDefaultCommand;
        private readonly IIxnoriaDatabaseInitializer _ixnoriaDatabaseInitializer;
        private readonly IDatabaseConnectionMediator _databaseConnectionMediator;

        // The launcher's own login, as the database setup creates it.
        private readonly string _ixnoriaDefaultDbUsername = DbConsts.SERVER_LOGIN;
        /// <summary>
        /// RestoreDefaultAction writes this into the form together with _ixnoriaDefaultDbUsername.
        /// </summary>
        private readonly string _ixnoriaDefaultDbPassword = DbConsts.SERVER_PASSWORD;

        /// <summary>
        /// Handed to ExecuteWithProgressSafely along with the connect work in ConnectAction.
        /// </summary>
        private const string LoaderTextFoConnecting = "Nie udało się połączyć z bazą danych. Spróbuj ponownie.";
        /// <summary>
        /// DatabaseConnectionMediator_ErrorSet picks one of these four messages according to the
        /// status the mediator reports.
        /// </summary>
        private const string _errorMigrationCheckUnknow = "Nie udało się sprawdzić bazy danych Ixnoria.";
        private const string _errorMigrationCheckConnectionFail = "Nie udało się połączyć z bazą danych Ixnoria.";
        private const string _errorMigrationCheckMigrationFail = "Nie udało się zaktualizować bazy danych Ixnoria.";
        private const string _errorMigrationCheckMigrationInsufficientVersion = "Wersja serwera bazy danych jest za stara, by zaktualizować bazę Ixnoria.";

        public bool ShowCancelButton
        {
            get { return _showCancelButton; }
            // Uses SetProperty, so later changes such as IsCancellableLoader turning the button on
            // pass through the base class's setter, unlike the plain-field properties here.
            private set { SetProperty(ref _showCancelButton, value); }
        }

     
        public DatabaseConnectionViewModel DatabaseConnectionViewModel
        {
            get { return _databaseConnectionViewModel; }
            private set { _databaseConnectionViewModel = value; }
        }

        public CommandAsync ConnectCommand
        {
            get { return _connectCommand; }
            private set { _connectCommand = value; }
        }

        public Command CancelCommand
        {
            get { return _cancelCommand; }
            private set { _cancelCommand = value; }
        }

        public Command RestoreDefaultCommand
        {
            get { return _restoreDefaultCommand; }
            private set { _restoreDefaultCommand = value; }
        }

        public bool ShowRestoreDefaultButton
        {
            get { return _showRestoreDefaultButton; }
            private set { _showRestoreDefaultButton = value; }
        }

        public string Title
        {
            get { return _title; }
            set { _title = value; }
        }

        public string ConnectCommandName
        {
            get { return _connectCommandName; }
            set { _connectCommandName = value; }
        }

        public string HintText
        {
            get { return _hintText; }
            set { _hintText = value; }
        }

        public async Task ConnectAction()
        {
            // All testing and applying happens in TestAndSetConnection; the awaited work and
            // LoaderTextFoConnecting both go to ExecuteWithProgressSafely.
            await ExecuteWithProgressSafely(async () => await TestAndSetConnection(), LoaderTextFoConnecting);
        }

        public void CancelAction(object o)
        {
            // Cancelling is delegated to the mediator, with the call wrapped in InvokeSafely.
            InvokeSafely(() => _databaseConnectionMediator.Cancel());
        }

        public void RestoreDefaultAction(object o)
        {
            // Only the username and password fields change, using the DbConsts login; the password
            // is set as InitialPassword with visibility turned off.
            DatabaseConnectionViewModel.UsernameViewModel.Text = _ixnoriaDefaultDbUsername;
            DatabaseConnectionViewModel.PasswordViewModel.IsPasswordVisible = false;
            DatabaseConnectionViewModel.PasswordViewModel.InitialPassword = _ixnoriaDefaultDbPassword;
        }

        public virtual bool CanExecuteConnectCommand()
        {
            return DatabaseConnectionViewModel.IsValid && !IsExecuting;
        }

        /// <summary>
        /// showCancelButton sets the initial cancel visibility, and ShowCancelButton is also what
        /// TestAndSetConnection later passes to the initializer's SetConnection.
        /// </summary>
        public DatabaseViewModel(IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer, IDatabaseConnectionMediator databaseConnectionMediator, bool showCancelButton = false)
        {
            Title = "Database";
            ConnectCommandName = "Connect";
            HintText = "Please confirm database\nconnection";
            ShowCancelButton = showCancelButton;
            _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
            _databaseConnectionMediator = databaseConnectionMediator;
            // The form starts from the initializer's current connection, and unlike the privileges
            // dialog its username and password are not reset here.
            DatabaseConnectionViewModel = new DatabaseConnectionViewModel(_ixnoriaDatabaseInitializer.GetConnection());
            DatabaseConnectionViewModel.IsDBNameVisible = false;
            ConnectCommand = new CommandAsync(ConnectAction, CanExecuteConnectCommand,false);
            CancelCommand = new Command(CancelAction, o => true);
            RestoreDefaultCommand = new Command(RestoreDefaultAction, o => true);
            // The restore-default button is shown in this dialog.
            ShowRestoreDefaultButton = true;

            // A null mediator is accepted: no events are subscribed, so the cancel button keeps
            // the visibility given to the constructor.
            if (_databaseConnectionMediator != null)
            {
                _databaseConnectionMediator.IsCancellable += IsCancellableLoader;
                _databaseConnectionMediator.ErrorSet += DatabaseConnectionMediator_ErrorSet;
                _databaseConnectionMediator.ConnectionSet += SetConnection;
            }
        }

        private void DatabaseConnectionMediator_ErrorSet(Enum e)
        {
            // The mediator reports a plain Enum, which is cast here to MigrationCheckStatus before
            // choosing the message.
            switch ((MigrationCheckStatus)e)
            {
                case MigrationCheckStatus.Unknown:
                    ErrorMessage = _errorMigrationCheckUnknow;
                    break;
                case MigrationCheckStatus.ConnectionFail:
                    ErrorMessage = _errorMigrationCheckConnectionFail;
                    break;
                case MigrationCheckStatus.MigrationFail:
                    ErrorMessage = _errorMigrationCheckMigrationFail;
                    break;
                case MigrationCheckStatus.MigrationFailInsufficientVersion:
                    ErrorMessage = _errorMigrationCheckMigrationInsufficientVersion;
                    break;
                // Success and Empty clear the message, while any value not listed leaves
                // ErrorMessage as it was.
                case MigrationCheckStatus.Success:
                case MigrationCheckStatus.Empty:
                    ErrorMessage = "";
                    break;
                default: break;
            }
        }

        private async Task TestAndSetConnection()
        {
            // The blocking test runs on a worker thread through Task.Run and its result is awaited
            // here.
            var testConnection = await Task.Run(() => TestConnection());
            if (!testConnection.IsSuccessful)
            {
                IsTestOK = false;
                // Only the first error of the failed result is turned into the displayed message.
                ErrorMessage = DbErrorReportGenerator.Default.GenerateReport(testConnection.Errors.First(), false);
                // IsExecuting is cleared on this early-return path before leaving.
                IsExecuting = false;
                return;
            }

            // Reached only after a successful test, and the connection data is read again from the
            // form at this point rather than reused from the test.
            _ixnoriaDatabaseInitializer.SetConnection(DatabaseConnectionViewModel.GetConnectionStringData(), ShowCancelButton);
        }

        private ConnectionTesterResult TestConnection()
        {
            // Reads the current form data on every call, so the test always reflects what the user
            // has entered.
            return ConnectionTester.Default.SimpleTestConnection(DatabaseConnectionViewModel.GetConnectionStringData(), true);
        }

        private void IsCancellableLoader()
        {
            // Works one way: nothing in this class sets ShowCancelButton back to false after the
            // mediator signals.
            ShowCancelButton = true;
        }

        private void SetConnection(IConnectionStringData csd)
        {
            // Reloads the form from connection data pushed by the mediator, replacing what it
            // showed before.
            DatabaseConnectionViewModel.Init(csd);
        }
    }
}
