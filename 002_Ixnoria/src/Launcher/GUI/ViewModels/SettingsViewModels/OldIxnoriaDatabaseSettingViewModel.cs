/*
 * Backs a settings page that picks, creates or builds the schema of a database whose name carries
 * the Ixnoria prefix. The constructor blocks on InitializedDatabases, which fetches the server's
 * database names, keeps the prefixed ones and picks a selection. SelectedDbName copies its value
 * into DbNameViewModel, and DbName derives the prefixed name from that text, so the label, the
 * membership check and GetConfiguration work from the same text. Both commands take their
 * connection from GetConfiguration, run inside ExecuteWithProgressSafely and report through
 * ErrorMessage and IsTestOK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.Configuration.Interfaces;
using Ixnoria.Common.DAL;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.GUI.Controls.DatabaseConnection;
using Ixnoria.Common.GUI.Helpers;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Core.SharedSetting;
using Ixnoria.Launcher.DAL;
using Ixnoria.Launcher.DAL.OldIxnoriaDatabase;
using Ixnoria.WebServers.Client.Interfaces;
using static Ixnoria.Launcher.DAL.OldIxnoriaDatabase.OldIxnoriaDatabaseCreator;

namespace Ixnoria.Launcher.GUI.ViewModels.SettingsViewModels;

public class OldIxnoriaDatabaseSettingViewModel : SettingViewModelBase, ILoggable
{
    private readonly IIxnoriaDatabaseInitializer _ixnoriaDatabaseInitializer;
    private readonly IAccessTokenAuthorizer _accessTokenAuthorizer;
    private readonly IDbConfiguration _dbConfiguration;
    /// <summary>
    /// Holds the connection the user edits when IsCustom is set; GetConfiguration and the custom
    /// label text read from it.
    /// </summary>
    private DatabaseConnectionViewModel _databaseConnectionViewModel;
    private bool _isCustom;
    private string? _selectedDbName;
    private CurrentDatabaseState _databaseState;
    private TextBoxViewModel _dbNameViewModel;
    private bool _showCancelButton;

    public CommandAsync CreateDbCommand
    {
        get;
        private set;
    }

    public CommandAsync CreateShemaCommand
    {
        get;
        private set;
    }

    /// <summary>
    /// Fixed once in the constructor; when true, DbNameInDbNames matches names case-sensitively,
    /// otherwise it ignores case.
    /// </summary>
    public bool CautionOfPostgres { get; }

    public List<string>? DbNames
    {
        get;
        private set;
    }

    public DatabaseConnectionViewModel DatabaseConnectionViewModel
    {
        get
        {
            return _databaseConnectionViewModel;
        }
        set
        {
            _databaseConnectionViewModel = value;
        }
    }

    public bool IsCustom
    {
        get
        {
            return _isCustom;
        }
        set
        {
            // A custom connection changes both the label text and which configuration
            // GetConfiguration builds, so both dependent notifications are raised.
            _isCustom = value;
            OnPropertyChanged(nameof(CreateDbLabelText));
            OnPropertyChanged(nameof(ConfigurationChanged));
        }
    }

    /// <summary>
    /// Text that already starts with the prefix, in any letter case, is returned unchanged; "abc"
    /// becomes the prefix followed by "abc"; null text yields the prefix alone, and blank text
    /// yields the prefix followed by those blanks.
    /// </summary>
    private string? DbName
    {
        get
        {
            if (!string.IsNullOrWhiteSpace(DbNameViewModel?.Text) && DbNameViewModel.Text.ToUpper().StartsWith(LauncherConstants.IxnoriaDatabasePrefix.ToUpper()))
            {
                return DbNameViewModel?.Text;
            }

            return LauncherConstants.IxnoriaDatabasePrefix + DbNameViewModel?.Text;
        }
    }


    public string? SelectedDbName
    {
        get
        {
            return _selectedDbName;
        }
        set
        {
            _selectedDbName = value;
            // Writing the text box here is what makes DbName, and everything built from it, follow
            // the selection.
            DbNameViewModel.Text = _selectedDbName;
            OnPropertyChanged(nameof(CreateDbLabelText));
            OnPropertyChanged(nameof(ErrorMessage));
            OnPropertyChanged(nameof(ConfigurationChanged));
            OnPropertyChanged(nameof(DbNameInDbNames));
        }
    }

    public CurrentDatabaseState DatabaseState
    {
        get
        {
            return _databaseState;
        }
        private set
        {
            _databaseState = value;
        }
    }

    public TextBoxViewModel DbNameViewModel
    {
        get
        {
            return _dbNameViewModel;
        }
        private set
        {
            _dbNameViewModel = value;
        }
    }

    public bool ShowCancelButton
    {
        get
        {
            return _showCancelButton;
        }
        private set
        {
            SetProperty(ref _showCancelButton, value, nameof(ShowCancelButton));
        }
    }

    /// <summary>
    /// Cases are checked in order: a custom connection wins, then "no database exists" offers
    /// creation, then a listed name counts as selected, and anything else is reported as invalid.
    /// </summary>
    public string CreateDbLabelText
    {
        get
        {
            if (IsCustom)
            {
                return "Wybrano niestandardową bazę: " + DatabaseConnectionViewModel.DBNameViewModel.Text;
            }

            if (DatabaseState == CurrentDatabaseState.ExistsNone)
            {
                return "Utwórz bazę: " + DbName;
            }
            if (DbNameInDbNames)
            {
                return "Wybrano bazę: " + DbName;
            }

            return "Wybrano nieprawidlową bazę: " + DbName;
        }
    }

    /// <summary>
    /// A listed name "IxA" matches a DbName of "IXA" only when CautionOfPostgres is false. A custom
    /// connection always counts as listed.
    /// </summary>
    public bool DbNameInDbNames => DbNames.Any((string q) => string.Equals(q, DbName, CautionOfPostgres ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase)) || IsCustom;

    /// <summary>
    /// Always returns true; the outcome is reported through ErrorMessage and IsTestOK.
    /// </summary>
    private async Task<bool> CreateDbAction()
    {
        await ExecuteWithProgressSafely(async () =>
        {
            try
            {
                EStateDatabaseCreator eStateDatabaseCreator;
                eStateDatabaseCreator = await new OldIxnoriaDatabaseCreator().CreateDatabase(GetConfiguration() as DatabaseConfiguration, (GetConfiguration() as DatabaseConfiguration).Database);

                // Only this creator state takes the error branch. Every other state reloads
                // the list, tests and saves the setting before adding the name.
                if (eStateDatabaseCreator == EStateDatabaseCreator.ErrorDatabaseExists)
                {
                    ErrorMessage = "Nie udało się utworzyc bazy danych " + SelectedDbName + ": " + eStateDatabaseCreator.Description("");
                    this.LogWarning(ErrorMessage);
                    IsTestOK = false;
                }
                else
                {
                    // The list is reloaded, then the setting is tested and saved, before the new
                    // name is appended, so the label and membership check count the new database
                    // as selected.
                    await InitializedDatabases();
                    await TestSettingAction();
                    await SaveSettingAction();

                    DbNames.Add(DbName);
                    OnPropertyChanged(nameof(CreateDbLabelText));
                    OnPropertyChanged(nameof(DbNameInDbNames));

                    // Here the database exists but its schema step failed, so it stays in the list
                    // while IsTestOK is false and the creator's description is shown.
                    if (eStateDatabaseCreator == EStateDatabaseCreator.ErrorSchemaCreated)
                    {
                        ErrorMessage = eStateDatabaseCreator.Description("") ?? "";
                        IsTestOK = false;
                    }
                    else
                    {
                        IsTestOK = true;
                    }
                }
            }
            catch (Exception e)
            {
                // An exception sets and logs a message but leaves IsTestOK as it was.
                ErrorMessage = "Wystąpił błąd podczas tworzenia bazy danych " + SelectedDbName + ".";
                this.LogError(ErrorMessage, e);
            }
        }).ConfigureAwait(continueOnCapturedContext: true);

        return true;

    }

    /// <summary>
    /// If a "users" table already exists, nothing is created: a warning message is set and IsTestOK
    /// is left unchanged. Otherwise every creator state other than Success counts as failure.
    /// Always returns true.
    /// </summary>
    public async Task<bool> CreateSchemaAction()
    {
        await ExecuteWithProgressSafely(async () =>
            {
                try
                {
                    if (await new TableExistChecker((object)this.GetConfiguration() as DatabaseConfiguration).CheckIfExistsAsync("users").ConfigureAwait(continueOnCapturedContext: true))
                    {
                        this.ErrorMessage = "Pamiętaj ta operacja resetuje wszystkie hasła oraz doda ewentualnie brakujące tabele";
                        return;
                    }

                    if (await new OldIxnoriaDatabaseCreator().CreateSchemaAndPopulateTable((object)this.GetConfiguration() as DatabaseConfiguration, (this.GetConfiguration() as DatabaseConfiguration).Database).ConfigureAwait(continueOnCapturedContext: true) != EStateDatabaseCreator.Success)
                    {
                        this.ErrorMessage = "Wystąpił błąd w trakcie tworzenia struktury bazy " + this.SelectedDbName + ".";
                        this.LogWarning(this.ErrorMessage);
                        this.IsTestOK = false;
                    }
                    else
                    {
                        this.IsTestOK = true;
                    }
                }
                catch (Exception e)
                {
                    this.ErrorMessage = "Nie udało się utworzyć struktury bazy " + this.SelectedDbName;
                    this.LogError(e);
                    this.IsTestOK = false;
                }
                
            }).ConfigureAwait(continueOnCapturedContext: true);
        return true;
    }

    /// <summary>
    /// The order matters: DbNameViewModel must exist before InitializedDatabases, because the
    /// SelectedDbName setter writes its text. The connection view model is built last so that its
    /// Database takes the chosen name. The constructor blocks until the database list is loaded.
    /// </summary>
    public OldIxnoriaDatabaseSettingViewModel(IIxnoriaDatabaseInitializer ixnoriaDatabaseInitializer, ISharedSettingsHandler sharedSettingsHandler, IAccessTokenAuthorizer accessTokenAuthorizer, IDbConfiguration dbConfiguration, SharedSettingEnum sharedSetting)
        : base(sharedSettingsHandler, sharedSetting)
    {
        _ixnoriaDatabaseInitializer = ixnoriaDatabaseInitializer;
        _accessTokenAuthorizer = accessTokenAuthorizer;
        _dbConfiguration = dbConfiguration;
        DbNameViewModel = new TextBoxViewModel();
        CreateDbCommand = new CommandAsync(CreateDbAction, CanExecuteSaveCommand, false);
        // Schema creation is offered only when at least one prefixed database was found.
        CreateShemaCommand = new CommandAsync(CreateSchemaAction, delegate
        {
            return DatabaseState != CurrentDatabaseState.ExistsNone;
        }, false);
        CautionOfPostgres = dbConfiguration.DatabaseConfiguration.IsPostgres;
        InitializedDatabases().Wait();
        DatabaseConnectionViewModel = new DatabaseConnectionViewModel(new DatabaseConfiguration(_dbConfiguration.DatabaseConfiguration)
        {
            Database = SelectedDbName
        })
        {
            IsDBNameVisible = true
        };
    }

    private async Task InitializedDatabases()
    {
        // Read before the query so that a database stored in the shared setting takes precedence
        // over every automatic choice below.
        string? initDbName = GetInitDbName();
        // Runs the name query on a worker thread; a null result counts as a failed connection.
        DbNames = await Task.Run(() => _ixnoriaDatabaseInitializer.GetDabaseNames(_dbConfiguration.DatabaseConfiguration)).ConfigureAwait(continueOnCapturedContext: true);
        if (DbNames == null)
        {
            ErrorMessage = "Połącznie nieudane.";
            DbNames = new List<string>();
        }
        else
        {
            // Only databases whose names start with the Ixnoria prefix are offered, compared
            // case-insensitively. If the query returns null, it counts as a failed connection and
            // leaves an empty list.
            DbNames = DbNames.Where((string q) => q.ToUpper().StartsWith(LauncherConstants.IxnoriaDatabasePrefix.ToUpper())).ToList();
        }

        // With none found, the stored name, possibly null, becomes the selection and the label
        // offers creation. With one, the stored name wins, else that single database. With
        // several, the stored name wins, else the first name containing the bailiff's first name,
        // else the first listed.
        if (DbNames.Count == 0)
        {
            DatabaseState = CurrentDatabaseState.ExistsNone;
            SelectedDbName = initDbName;
        }
        else if (DbNames.Count == 1)
        {
            DatabaseState = CurrentDatabaseState.ExistsOne;
            SelectedDbName = initDbName ?? DbNames.FirstOrDefault();
        }
        else
        {
            DatabaseState = CurrentDatabaseState.ExistsMultiple;
            string? name = _accessTokenAuthorizer.BailiffName.FirstName;
            // A null first name matches nothing, so selection falls back to the first listed
            // database.
            IEnumerable<string> list = DbNames.Where((string q) => name != null && q.Contains(name));

            if (list.Any())
            {
                SelectedDbName = initDbName ?? list.FirstOrDefault();
            }
            else
            {
                SelectedDbName = initDbName ?? DbNames.FirstOrDefault();
            }
        }

        // Raised together at the end because the branches above change all four values.
        OnPropertyChanged(nameof(DbNames));
        OnPropertyChanged(nameof(SelectedDbName));
        OnPropertyChanged(nameof(DatabaseState));
        OnPropertyChanged(nameof(DbNameInDbNames));
    }

    private string? GetInitDbName()
    {
        // Returns null when there is no stored setting or when its database name is blank, so the
        // callers' ?? fallbacks take over.
        DatabaseConfiguration? databaseConfiguration = (DatabaseConfiguration?)_sharedSettingsHandler?.GetSharedSettingValue(_sharedSetting);
        if (databaseConfiguration == null)
        {
            return null;
        }

        if (string.IsNullOrWhiteSpace(databaseConfiguration.Database))
        {
            return null;
        }

        return databaseConfiguration.Database;
    }

    /// <summary>
    /// Disabled while a command runs, and when nothing changed and the name is valid. In every
    /// other case it follows the text box error state; for example, an unchanged configuration with
    /// an unlisted name can still be saved.
    /// </summary>
    internal override bool CanExecuteSaveCommand()
    {
        if (IsExecuting || (!ConfigurationChanged && DbNameInDbNames))
        {
            return false;
        }
        return CanExecuteTestCommand();
    }

    internal override bool CanExecuteTestCommand()
    {
        return !DbNameViewModel.IsError;
    }

    internal override IConfiguration GetConfiguration()
    {
        if (IsCustom)
        {
            // A custom connection is built entirely from the connection view model's data.
            return new DatabaseConfiguration(DatabaseConnectionViewModel.GetConnectionStringData());
        }

        // Otherwise the shared configuration is copied with only the database replaced:
        // SelectedDbName, or the prefixed text when nothing is selected.
        return new DatabaseConfiguration(_dbConfiguration.DatabaseConfiguration)
        {
            Database = (SelectedDbName ?? DbName)
        };
    }
}
