/*
 * Lets the user enter a database login and password and stores them in the launcher's saved
 * Ixnoria database configuration. The constructor builds a DatabaseConnectionViewModel from the
 * configured settings, hides its database-name field and empties the username and password inputs,
 * then wires three commands. ConnectCommand is enabled only while the form is valid and
 * IsExecuting is false. When run, it copies the form's connection data into the settings and
 * writes the configuration file on a worker thread. CancelCommand only raises OnButtonClose, and
 * RestoreDefaultCommand fills the form with the server administrator login.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.DatabaseConnection;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.DAL;
using System;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    internal partial class DatabasePrivilegesViewModel : InitViewModelBase, ILoggable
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
        private readonly ILauncherConfiguration _configuration;

        // The server administrator's login, as the database setup recognises it.
        private readonly string _ixnoriaDefaultDbAdminUsername = "sa";
        /// <summary>
        /// RestoreDefaultAction writes this into PasswordViewModel.InitialPassword together with
        /// the username above.
        /// </summary>
        private readonly string _ixnoriaDefaultDbAdminPassword = "<SA_PASSWORD>";

        /// <summary>
        /// Handed to ExecuteWithProgressSafely along with the save work in ConnectAction.
        /// </summary>
        private const string LoaderText = "Nie udało się zapisać ustawień bazy danych.";


        /// <summary>
        /// Raised only by CancelAction; with no subscriber the null-conditional call does nothing.
        /// </summary>
        public event Action OnButtonClose;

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

        public bool ShowCancelButton
        {
            get { return _showCancelButton; }
            // Goes through SetProperty, whereas the other properties in this class write their
            // backing fields directly.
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

        public DatabasePrivilegesViewModel(IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer,
                                      ILauncherConfiguration configuration)
        {
            Title = "Przywileje użytkownika bazy danych";
            ConnectCommandName = "Zapisz";
            HintText = "Wprowadź login i hasło\nużytkownika bazy danych";
            ShowCancelButton = true;
            _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
            _configuration = configuration;
            // The form starts from the saved configuration; the two Reset calls below then clear
            // the username and password fields of that form.
            DatabaseConnectionViewModel = new DatabaseConnectionViewModel(_configuration.Settings.IxnoriaDatabaseConfiguration);
            DatabaseConnectionViewModel.IsDBNameVisible = false;
            DatabaseConnectionViewModel.UsernameViewModel.Reset();
            DatabaseConnectionViewModel.PasswordViewModel.Reset();
            // ConnectAction runs the save and CanExecuteConnectCommand decides whether the command
            // is enabled.
            ConnectCommand = new CommandAsync(ConnectAction, CanExecuteConnectCommand,false);
            CancelCommand = new Command(CancelAction, o => true);
            RestoreDefaultCommand = new Command(RestoreDefaultAction, o => true);
            // The restore-default button starts hidden even though RestoreDefaultCommand is wired
            // above.
            ShowRestoreDefaultButton = false;
        }
        public async Task ConnectAction()
        {
            // Task.Run moves the settings update and the file write off the calling thread; the
            // whole block is awaited inside ExecuteWithProgressSafely with LoaderText.
            await ExecuteWithProgressSafely(async () => await Task.Run(() =>
             {
                 // SetPartialFrom merges the form's connection data into the existing settings
                 // object; the save on the next step must come after this merge or the file would
                 // get the previous values.
                 _configuration.Settings.IxnoriaDatabaseConfiguration.SetPartialFrom(DatabaseConnectionViewModel
                     .GetConnectionStringData());
                 _configuration.SaveConfigurationToFile();
             }), LoaderText);
        }

        public void CancelAction(object o)
        {
            OnButtonClose?.Invoke();
        }

        public void RestoreDefaultAction(object o)
        {
            // Only the username and password fields change; other fields of the form keep their
            // current values, and the password is set as InitialPassword with visibility turned
            // off.
            DatabaseConnectionViewModel.UsernameViewModel.Text = _ixnoriaDefaultDbAdminUsername;
            DatabaseConnectionViewModel.PasswordViewModel.IsPasswordVisible = false;
            DatabaseConnectionViewModel.PasswordViewModel.InitialPassword = _ixnoriaDefaultDbAdminPassword;
        }

        public virtual bool CanExecuteConnectCommand()
        {
            // Returns false while IsExecuting is set or while the connection form reports itself
            // invalid.
            return DatabaseConnectionViewModel.IsValid && !IsExecuting;
        }
    }
}
