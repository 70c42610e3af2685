/*
 * Backs a launcher screen that lets the user pick or type a database name and then create or
 * migrate that database through the database initializer. The constructor reads the server's
 * database list once, keeps only names starting with BAILIFF_ in any case, records whether the
 * connection is Postgres, and preselects a name by writing it into the text box view model. Text
 * edits raise change notifications for the derived name and the button label. The create command
 * runs the initializer on a worker thread while its status events feed the progress message and
 * the log, and a failed result is turned into a Polish error message.
 */
using Ixnoria.Launcher.Core.SharedSetting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.Log;
using Ixnoria.Launcher.DAL;
using Ixnoria.Common.Shared.Abstractions.Mediators;
using Ixnoria.WebServers.Client.Interfaces;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;

namespace Ixnoria.Launcher.GUI.ViewModels
{
    partial class MigrationViewModel : InitViewModelBase, ILoggable
    {
        private readonly IIxnoriaDatabaseInitializer _ixnoriaDatabaseInitializer;
        private readonly IDbConfiguration _dbConfiguration;
        private readonly ILauncherConfiguration _launcherConfiguration;
        private readonly IDatabaseConnectionMediator _mediatorDb;
        private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
        private List<string> _dbNames;
        private string _selectedDbName;
        private CurrentDatabaseState _currentDatabaseState;
        private TextBoxViewModel _dbNameViewModel;
        private bool _showCancelButton;
        private CommandAsync _createDbCommand;
        private Command _cancelCommand;
        /// <summary>
        /// Set once in the constructor from the connection. It chooses case-sensitive (Postgres) or
        /// case-insensitive matching of the typed name against existing names.
        /// </summary>
        private bool postgres;

        public bool CautionOfPostgres
        {
            get
            {
                return postgres;
            }
        }
        public List<string> DbNames
        {
            get => _dbNames;
            private set => _dbNames = value;
        }
        /// <summary>
        /// The BAILIFF_ prefix is added unless the text already starts with it in any case. For
        /// example "abc" gives "BAILIFF_abc", "bailiff_x" stays "bailiff_x", and empty text or a
        /// missing text box gives "BAILIFF_". Whitespace-only text is also prefixed as it stands.
        /// </summary>
        private string DbName => (string.IsNullOrWhiteSpace(DbNameViewModel?.Text) || !DbNameViewModel.Text.ToUpper().StartsWith("BAILIFF_")) ? $"BAILIFF_{DbNameViewModel?.Text}" : DbNameViewModel?.Text;

        public string SelectedDbName
        {
            get => _selectedDbName;
            set
            {
                // Mirrors the selection into the text box, so DbNameViewModel must exist before
                // the first assignment. DbName is always read from the text box, not from this
                // field.
                _selectedDbName = value;
                DbNameViewModel.Text = _selectedDbName;
            }
        }
        public CurrentDatabaseState DatabaseState
        {
            get => _currentDatabaseState;
            private set => _currentDatabaseState = value;
        }

        public TextBoxViewModel DbNameViewModel
        { 
            get => _dbNameViewModel;
            private set => _dbNameViewModel = value;
        }

        public bool ShowCancelButton
        {
            get => _showCancelButton;
            private set => SetProperty(ref _showCancelButton, value);
        }

        public CommandAsync CreateDbCommand
        {
            get => _createDbCommand;
            private set => _createDbCommand = value;
        }

        public Command CancelCommand
        {
            get => _cancelCommand;
            private set => _cancelCommand = value;
        }

        public string CreateDbLabelText
        {
            get
            {
                // With no existing BAILIFF_ databases the label always offers creation. Otherwise
                // it offers an update only when the derived name equals one of the listed names.
                if (DatabaseState == CurrentDatabaseState.ExistsNone)
                    return $"Utwórz bazę danych: {DbName}";
                else
                {
                    // The comparison is ordinal on Postgres connections and ordinal ignoring case
                    // otherwise. So on Postgres "BAILIFF_a" does not match an existing
                    // "BAILIFF_A", and a create label is shown.
                    if (DbNames.Any(q => string.Equals(q, DbName, CautionOfPostgres ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase)))
                        return $"Zaktualizuj bazę danych: {DbName}";
                    else
                        return $"Utwórz bazę danych: {DbName}";
                }
            }
        }

        private async Task CreateDbAction()
        {
            await ExecuteWithProgressSafely(async () =>
            {
                // Starts as Unknown so that a result never assigned still counts as a failure
                // below.
                var dbResult = new InitDbResult(InitializeDatabaseResult.Unknown);

                // The initializer runs on the thread pool, and the closure stores its result in
                // dbResult. The continuation clears IsExecuting even when the task faults, and
                // then GetResult rethrows any exception, so the failure check below is skipped and
                // the exception leaves this lambda.
                await Task.Run(async () => dbResult = await _ixnoriaDatabaseInitializer.InitializeDatabaseAsync(DbName))
                          .ContinueWith((Task<InitDbResult> t) => { IsExecuting = false; t.GetAwaiter().GetResult(); });

                // Only a non-success result sets a message. A success leaves ErrorMessage as it
                // was.
                if (dbResult.InitializeDatabaseResult != InitializeDatabaseResult.Success)
                {
                    SetErrorMessageAfterUnsucessfullDatabaseInitialization(dbResult);
                }
            }, "Inicjalizowanie bazy danych");
        }

        private void SetErrorMessageAfterUnsucessfullDatabaseInitialization(InitDbResult dbResult)
        {
            // The two login/privilege cases take their text from DatabaseErrorMessageGenerator.
            // Unknown and any value not listed fall to the generic message.
            switch (dbResult.InitializeDatabaseResult)
            {
                case InitializeDatabaseResult.InsufficientPrivilegesToCreateLogin:
                    ErrorMessage =
                        "Podany użytkownik nie posiada uprawnień do tworzenia nowego logowania. " +
                        "Operacja nie jest możliwa";
                    break;
                case InitializeDatabaseResult.FailedToCreateLogin:
                    ErrorMessage = DatabaseErrorMessageGenerator.GenerateMessage(dbResult);
                    break;
                case InitializeDatabaseResult.InsufficientPrivilegesToAddDatabasePrivileges:
                    ErrorMessage = DatabaseErrorMessageGenerator.GenerateMessage(dbResult);
                    break;
                case InitializeDatabaseResult.FailedToCreateDatabase:
                    // The current login is appended only when the initializer's connection has a
                    // non-null Login.
                    ErrorMessage = "Wystąpił błąd podczas tworzenia bazy danych " + 
                        DbName + ". " + 
                        (_ixnoriaDatabaseInitializer.GetConnection()?.Login == null ? "" : "Proszę sprawdzić, czy posiadasz wymagane uprawnienia. Zalogowany użytkownik: " + _ixnoriaDatabaseInitializer.GetConnection().Login);
                    break;
                case InitializeDatabaseResult.FailedToMigrateInsufficientServerVersion:
                    ErrorMessage = "Migracja bazy danych jest niemożliwa ze względu na brak kompatybilności wersji. Wymagana jest aktualizacja.";
                    break;
                case InitializeDatabaseResult.FailedToMigrate:
                    ErrorMessage = "Wystąpił błąd podczas migrowania bazy danych " + DbName + ". Może ona być uszkodzona. Zalecane jest usunięcie bazy i utworzenie jej na zero.";
                    break;
                case InitializeDatabaseResult.FailedToConnect:
                    ErrorMessage = "Wystąpił błąd podczas łączenia z bazą danych " + DbName + ". Proszę sprawdzić połączenie z bazami i spróbować ponownie";
                    break;
                case InitializeDatabaseResult.IxnoriaDatabaseNotOwned:
                    ErrorMessage = "Wystąpił błąd podczas tworzenia bazy danych " + DbName + ". Wykryto już istniejącą bazę o tej samej nazwie. Wybierz inną nazwę.";
                    break;
                case InitializeDatabaseResult.FailedToReadDatabases:
                    ErrorMessage = "Wystąpił błąd podczas odczytu listy baz. Prawdopodobnie brak wymaganych uprawnień";
                    break;
                case InitializeDatabaseResult.FailedToDownloadScirpt:
                    ErrorMessage = "Polecenie odczytu skryptu nie powiodło się. Proszę sprawdzić połączenie z sieciom oraz sprawdzić czy dane serwera w pliku konfiguracyjnym są prawidłowe.";
                    break;
                default:
                    ErrorMessage = "Nieznany błąd bazy danych";
                    break;
            }
        }

        private bool CanExecuteCreateDbCommand()
        {
            return !IsExecuting;
        }

        public void CancelAction(object o)
        {
            InvokeSafely(() =>
            {
                _mediatorDb.Cancel();
            });
        }

        public MigrationViewModel(ISharedSettingsHandler sharedSettingsHandler,
                                  IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer,
                                  IDbConfiguration dbConfiguration,
                                  ILauncherConfiguration launcherConfiguration,
                                  IDatabaseConnectionMediator mediatorDb,
                                  IAccessTokenAuthorizer accessTokenAuthorizer)
        {
            // The cancel button starts out visible. The mediator's IsCancellable event sets it to
            // visible again.
            ShowCancelButton = true;

            _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
            _dbConfiguration = dbConfiguration;
            _launcherConfiguration = launcherConfiguration;
            _mediatorDb = mediatorDb;
            _accessTokenAuthorizer = accessTokenAuthorizer;

            _ixnoriaDatabaseInitializer.StatusChanged += IxnoriaDatabaseInitializer_StatusChanged;

            // Created before any SelectedDbName assignment below, because that setter writes to
            // this view model's Text.
            DbNameViewModel = new TextBoxViewModel();
            DbNameViewModel.TextChanged += DbNameViewModel_TextChanged;

            ProgressViewModel.SetHeaderText("Inicjalizowanie bazy danych");
            CreateDbCommand = new CommandAsync(CreateDbAction, CanExecuteCreateDbCommand);
            CancelCommand = new Command(CancelAction, () => true);

            // Mediator hooks are attached only when a mediator was supplied. DatabaseNameSet
            // replaces the selected name, and through it the text box content.
            if (_mediatorDb != null)
            {
                _mediatorDb.IsCancellable += () => ShowCancelButton = true;
                _mediatorDb.DatabaseNameSet += (string dbName) =>
                {
                    SelectedDbName = dbName;
                };
            }

            var connection = _ixnoriaDatabaseInitializer.GetConnection();
            // The list is queried once, synchronously, during construction. It is not refreshed
            // when a database is later created.
            DbNames = _ixnoriaDatabaseInitializer.GetDabaseNames(connection);

            // A null list is treated as a failed query. The user gets a message and an empty list,
            // which leads to the ExistsNone state below.
            if (DbNames == null)
            {
                ErrorMessage = "Zapytanie o listę baz danych nie powiodło się. Prawdopodobnie brak uprawnień.";
                DbNames = new List<string>();
            }
            else
            {
                // Non-BAILIFF_ databases are dropped, matching the prefix case-insensitively
                // through ToUpper.
                DbNames = DbNames.Where(q => q.ToUpper().StartsWith("BAILIFF_")).ToList();
            }

            postgres = connection.IsPostgres;

            // The name count picks the state. With zero names the text box is emptied, so DbName
            // becomes "BAILIFF_". With one name it is selected. With several, one is chosen by the
            // user's first name below.
            if (DbNames.Count == 0)
            {
                DatabaseState = CurrentDatabaseState.ExistsNone;
                SelectedDbName = "";
            }
            else if (DbNames.Count == 1)
            {
                DatabaseState = CurrentDatabaseState.ExistsOne;
                SelectedDbName = DbNames.FirstOrDefault();
            }
            else
            {
                DatabaseState = CurrentDatabaseState.ExistsMultiple;

                // When the first name is null, the first listed database is chosen.
                var name = _accessTokenAuthorizer.BailiffName.FirstName;

                if (name == null)
                {
                    SelectedDbName = DbNames.FirstOrDefault();
                    return;
                }

                // The first name is matched by case-sensitive substring. With
                // ["BAILIFF_A","BAILIFF_B"] and first name "B", "BAILIFF_B" is selected. With no
                // match, the first name in the list is used.
                var firstOrDefault = DbNames.Where(q => q.Contains(name));

                if (firstOrDefault.Any()) {
                    SelectedDbName = firstOrDefault.FirstOrDefault();
                    return;
                }

                SelectedDbName = DbNames.FirstOrDefault();
            }
        }

        /// <summary>
        /// Raised on every text change so bindings re-read the derived name and the create/update
        /// label. DatabaseState and DbNames are re-announced as well, although text edits do not
        /// change them.
        /// </summary>
        private void DbNameViewModel_TextChanged()
        {
            OnPropertyChanged(nameof(DbName));
            OnPropertyChanged(nameof(CreateDbLabelText));
            OnPropertyChanged(nameof(DatabaseState));
            OnPropertyChanged(nameof(DbNames));
        }

        private void IxnoriaDatabaseInitializer_StatusChanged(IxnoriaDatabaseStatusEnum status, string additionalData)
        {
            var text = "";

            switch (status)
            {
                case IxnoriaDatabaseStatusEnum.Migrating:
                    text = "Przeprowadzanie migracji bazy danych. Proszę czekać... " + additionalData;
                    break;
                case IxnoriaDatabaseStatusEnum.CreatingLogin:
                    text = "Trwa tworzenie logowania. Proszę czekać... " + additionalData;
                    break;
                case IxnoriaDatabaseStatusEnum.CheckingPrivileges:
                    text = "Sprawdzanie uprawnień...";
                    break;
                case IxnoriaDatabaseStatusEnum.CreatingDatabase:
                    text = "Trwa tworzenie bazy danych. Proszę czekać... " + additionalData;
                    break;
                // An unlisted status leaves text empty, so an empty string is passed to the
                // progress view and to the log.
                default:
                    break;
            }

            ProgressViewModel.SetMessageText(text);
            this.Log(text);
        }
    }
}
