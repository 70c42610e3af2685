/*
 * Prepares the application's database on SQL Server or PostgreSQL. It creates a dedicated server
 * login, grants or checks that login's access to the existing databases, creates the target
 * database or verifies who owns it, and then downloads and runs a provider-specific migration
 * script. Control runs from InitializeDatabaseAsync through CreateIxnoriaLoginAndAddPrivileges and
 * CreateDatabase into InitializeAndMigrateAsync, MigrateAsync and MigrateWithScriptAsync. Progress
 * and outcomes are reported through events. The overload without a connection argument relies on
 * _connection, which must first be stored by SetConnection or SetConnectionWithoutEvent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.DAL;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Behaviours.Abstraction.Caching.SingleValues;
using Ixnoria.Launcher.Common;
using Ixnoria.Launcher.Common.Configuration;
using Ixnoria.Launcher.Models;
using Ixnoria.WebServers.Client.Abstractions;
using Optional.Unsafe;

namespace Ixnoria.Launcher.DAL;

using Microsoft.Data.SqlClient;

/// <summary>
/// Events are raised on whatever thread is running at that point. For the Func&lt;Task&gt; events,
/// a multicast invocation returns only the last subscriber's task, so only that task is awaited.
/// </summary>
class IxnoriaDatabaseInitializer : ILoggable, IIxnoriaDatabaseInitializer
{
    #region Private members
    /// <summary>
    /// Receives the InsufficientVersion flag after a migration: true when the server version is too
    /// low, false after a successful run.
    /// </summary>
    private readonly IStateController<DatabaseParams> _databaseParamsController;
    private readonly ILauncherConfiguration _configuration;
    /// <summary>
    /// Queried in MigrateAsync for the migration script that matches the connection's provider.
    /// </summary>
    private readonly IGetMigrationByDbProviderRequest _migrationScirptProvider;
    /// <summary>
    /// Not used directly here; it is handed to MigrationScriptInvoker for each migration run.
    /// </summary>
    private readonly IAlertSender _alertSender;
    /// <summary>
    /// Stays null until SetConnection or SetConnectionWithoutEvent stores a value; the
    /// parameterless InitializeDatabaseAsync refuses to run while it is null.
    /// </summary>
    private IConnectionStringData? _connection;
    #endregion

    #region Public members
    /// <summary>
    /// These expose the same constants that CreateLogin and AddPrivilegeToCheckServerRoles pass to
    /// the login and privilege helpers.
    /// </summary>
    public string ServerLogin => LauncherConstants.ServerLogin;
    public string ServerPassword => LauncherConstants.ServerPassword;
    public string DatabaseUser => LauncherConstants.DatabaseUser;

    /// <summary>
    /// Carries the isCancellable flag given to SetConnection.
    /// </summary>
    public event Action<bool> ConnectionSet;
    public event Action<IxnoriaDatabaseStatusEnum, string> StatusChanged;
    public event Action<IConnectionStringData> IxnoriaConnectionDataCreated;
    public event Action MigrationSucceeded;
    /// <summary>
    /// Awaited inside the migration try block, so an exception from a subscriber is handled by the
    /// same catch blocks and ends as a failure result.
    /// </summary>
    public event Func<Task> MigrationJustSucceeded;
    /// <summary>
    /// Raised only for a failed script download or for an unsuccessful script execution. The
    /// exception paths in MigrateWithScriptAsync return without raising it.
    /// </summary>
    public event Func<InitializeDatabaseResult, Task> MigrationFailed;
    #endregion

    #region Constructor
    public IxnoriaDatabaseInitializer(
        IStateController<DatabaseParams> databaseParamsController,
        ILauncherConfiguration configuration,
        IGetMigrationByDbProviderRequest migrationScirptProvider,
        IAlertSender alertSender
    )
    {
        _databaseParamsController = databaseParamsController;
        _configuration = configuration;
        _migrationScirptProvider = migrationScirptProvider;
            _alertSender = alertSender;
    }
    #endregion

    #region Public methods
    /// <summary>
    /// Returns NotInitialized without contacting the server when no connection has been stored.
    /// </summary>
    public async Task<InitDbResult> InitializeDatabaseAsync(string ixnoriaDatabaseName)
    {
        if (_connection == null)
        {
            this.LogError(LauncherResources.Msg_IxnoriaDatabaseInitializer_ConnectionNotInitializedException);
            return new InitDbResult(InitializeDatabaseResult.NotInitialized);
        }

        return await InitializeDatabaseAsync(_connection, ixnoriaDatabaseName);
    }

    /// <summary>
    /// There are two routes. One specific login and password pair skips login creation and
    /// privilege work and uses the given credentials directly. Every other connection first creates
    /// the application login and handles privileges, then creates and migrates the database as that
    /// application user.
    /// </summary>
    public async Task<InitDbResult> InitializeDatabaseAsync(IConnectionStringData connectionStringData, string ixnoriaDatabaseName)
    {
        // PostgreSQL creates the database under the lower-cased name (DatabaseCreator), so the owner
        // check and the connection below use that name too.
        if (connectionStringData.IsPostgres) ixnoriaDatabaseName = ixnoriaDatabaseName?.ToLowerInvariant();
        // Overwritten on both routes before it is read.
        InitializeDatabaseResult initializeDbResult = InitializeDatabaseResult.Unknown;
        // The shortcut applies only to this exact login and password combined with SQL
        // authentication; any trusted connection takes the full route.
        if (connectionStringData.Login == "sa" && connectionStringData.Password == "<SA_PASSWORD>" && !connectionStringData.TrustedConnection)
        {
            this.Log("Użyto loginu \"sa\", ignorowanie logowania windowsowego");
            initializeDbResult = CreateDatabase(connectionStringData, ixnoriaDatabaseName);
            if (initializeDbResult != InitializeDatabaseResult.Success)
            {
                // On this route the login result is always reported as Created, because no login
                // step ran that could fail.
                return new InitDbResult(initializeDbResult, CreateLoginResult.Created);
            }

            // Database is assigned on the object the caller passed in, not on a new instance.
            connectionStringData.Database = ixnoriaDatabaseName;
            // Passes an empty list because no per-database privileges were handled on this route.
            return await InitializeAndMigrateAsync(CreateLoginResult.Created, new List<string>(), connectionStringData);
        }

        initializeDbResult = CreateIxnoriaLoginAndAddPrivileges(
            connectionStringData,
            out var createLoginResult,
            out var failDbNames
        );

        if (initializeDbResult != InitializeDatabaseResult.Success)
        {
            return new InitDbResult(initializeDbResult, createLoginResult, failDbNames);
        }

        // Builds a new ConnectionStringData from the admin data and then switches it to the
        // application user.
        var ixnoriaCSD = new ConnectionStringData(connectionStringData);
        // The comparison ignores case. When the admin login already is the application user, its
        // own password is kept.
        if (ixnoriaCSD.Login.ToLower() != LauncherConstants.DatabaseUser.ToLower())
        {
            ixnoriaCSD.Login = LauncherConstants.DatabaseUser;
            ixnoriaCSD.Password = LauncherConstants.DatabaseUserPassword;
        }

        // Forces SQL authentication so the application user's credentials are what reach the
        // server, even if the admin connection used Windows login.
        ixnoriaCSD.TrustedConnection = false;
        // The database is created or checked through the application user's connection. That is
        // the login whose ownership CreateDatabase verifies when the database already exists.
        initializeDbResult = CreateDatabase(ixnoriaCSD, ixnoriaDatabaseName);
        if (initializeDbResult != InitializeDatabaseResult.Success)
        {
            // In superuser mode the privilege step reports Success even when some grants failed,
            // so failDbNames can be non-empty here.
            return new InitDbResult(initializeDbResult, createLoginResult, failDbNames);
        }

        ixnoriaCSD.Database = ixnoriaDatabaseName;
        return await InitializeAndMigrateAsync(createLoginResult, failDbNames, ixnoriaCSD);
    }

    /// <summary>
    /// IxnoriaConnectionDataCreated is raised before migrating, so subscribers receive the
    /// connection data even when the migration then fails.
    /// </summary>
    private async Task<InitDbResult> InitializeAndMigrateAsync(CreateLoginResult createLoginResult, List<string> failDbNames, IConnectionStringData ixnoriaCSD)
    {
        IxnoriaConnectionDataCreated?.Invoke(ixnoriaCSD);
        var initializeMigrationDbResult = InitializeDatabaseResult.Unknown;
        initializeMigrationDbResult = await MigrateAsync(ixnoriaCSD);
        if (initializeMigrationDbResult != InitializeDatabaseResult.Success)
        {
            return new InitDbResult(initializeMigrationDbResult, createLoginResult, failDbNames);
        }

        MigrationSucceeded?.Invoke();
        // A success result carries only the status. The login result and the failed database names
        // are dropped.
        return new InitDbResult(initializeMigrationDbResult);
    }

    /// <summary>
    /// Stops at the first failing step. Privileges are handled only after CreateLogin reports
    /// Created.
    /// </summary>
    public InitializeDatabaseResult CreateIxnoriaLoginAndAddPrivileges(
        IConnectionStringData connectionStringData,
        out CreateLoginResult createLoginResult,
        out List<string> failDbNames
    )
    {
        // Assigned first so the out parameter holds an empty list when login creation fails early.
        failDbNames = new List<string>();
        var initResult = CreateLogin(connectionStringData, out createLoginResult);
        if (initResult != InitializeDatabaseResult.Success)
        {
            return initResult;
        }

        // Its outcome is not checked. The method's result comes only from
        // AddPrivilegesToDatabases.
        AddPrivilegeToCheckServerRoles(connectionStringData);
        return AddPrivilegesToDatabases(connectionStringData, out failDbNames);
    }

    private InitializeDatabaseResult CreateLogin(IConnectionStringData connectionStringData, out CreateLoginResult result)
    {
        this.Log("Tworzenie loginu");
        result = CreateLoginResult.Unknown;
        StatusChanged?.Invoke(
            IxnoriaDatabaseStatusEnum.CreatingLogin,
            LauncherResources.Msg_IxnoriaDatabaseInitializer_CreatingLogin
        );
        // Utworzenie loginu
        result = new ServerLoginHandler(
            connectionStringData,
            LauncherConstants.ServerLogin,
            LauncherConstants.ServerPassword,
            LauncherConstants.DatabaseUser,
            LauncherConstants.DatabaseUserPassword
        ).CreateLogin();

        // Any value other than Created counts as a failure. That value is written into the error
        // message.
        if (result != CreateLoginResult.Created)
        {
            this.LogError(string.Format(LauncherResources.Ex_IxnoriaDatabaseInitializer_CreatingLoginFailed, result));
            return InitializeDatabaseResult.FailedToCreateLogin;
        }
        this.Log("Tworzenie loginu zakończone");

        return InitializeDatabaseResult.Success;
    }

    private void AddPrivilegeToCheckServerRoles(IConnectionStringData connectionStringData)
    {
        this.Log($"Dodaje uprawnienie do sprawdzania ról serwera");
        var dba = new DatabasePrivilegeAdder(
            new ConnectionStringData(connectionStringData),
            LauncherConstants.ServerLogin,
            LauncherConstants.ServerPassword,
            LauncherConstants.DatabaseUser
        );
        dba.AddPrivilegesToReadServerRoles();
        this.Log($"Dodanie uprawnienia do sprawdzania ról serwera zakończone");
    }

    private InitializeDatabaseResult AddPrivilegesToDatabases(IConnectionStringData connectionStringData, out List<string> failDbNames)
    {
        this.Log($"Dodaje uprawnienia do baz danych na serwerze, connectionStringData: {(connectionStringData == null ? "Brak danych" : $"baza: {connectionStringData.Database}, login: {connectionStringData.Login}")}");

        failDbNames = new();

        StatusChanged?.Invoke(
            IxnoriaDatabaseStatusEnum.CheckingPrivileges,
            connectionStringData.Database
        );
        // Chooses the mode. A login that can grant on every database actively adds privileges;
        // otherwise the code only checks whether the application user already has access.
        bool isSuperUser = new ServerPrivilegeChecker(connectionStringData).CanAddPrivilageOnEveryDatabase();
        if (isSuperUser)
        {
            return AddPrivilegeToDatabasesWithSuperUser(connectionStringData, failDbNames);
        }

        return AddPrivilegesToDatabasesWithoutSuperUser(connectionStringData, failDbNames);
    }

    /// <summary>
    /// Grants nothing. Each non-system database is tested for read/write access by the application
    /// user, and any database without that access makes the whole step fail.
    /// </summary>
    private InitializeDatabaseResult AddPrivilegesToDatabasesWithoutSuperUser(IConnectionStringData connectionStringData, List<string> failDbNames)
    {
        var databaseNames = GetDabaseNames(connectionStringData);
        if (databaseNames == null)
        {
            return InitializeDatabaseResult.FailedToReadDatabases;
        }

        bool success = true;

        foreach (var databaseName in databaseNames)
        {
            // The call stands on the right of &=, so it runs for every database even after a
            // failure. For example, with three databases where only the second fails, all three
            // are checked, success ends false, and failDbNames holds one name.
            success &= AddPrivilegeToDatabaseWithoutSuperUser(connectionStringData, failDbNames, databaseName);
        }

        if (!success)
        {
            this.LogError("Brak uprawnień do dodawania uprawnień innym użytkownikom");
            return InitializeDatabaseResult.InsufficientPrivilegesToAddDatabasePrivileges;
        }

        this.Log($"Dodanie uprawnień do baz danych na serwerze zakończone");
        return InitializeDatabaseResult.Success;
    }

    private bool AddPrivilegeToDatabaseWithoutSuperUser(IConnectionStringData connectionStringData, List<string> failDbNames, string database)
    {
        // System databases count as passing, so they can never fail the run.
        if (ShouldIgnoreDatabase(connectionStringData.IsPostgres, database))
        {
            return true;
        }

        // Connects to the one database under test with the application user's credentials.
        var databaseChecker = new DatabasePrivilegeChecker(
            new ConnectionStringData(connectionStringData) { Database = database },
            LauncherConstants.DatabaseUser,
            LauncherConstants.DatabaseUserPassword
        );
        if (!databaseChecker.CanReadWrite())
        {
            failDbNames.Add(database);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Returns Success whenever the database list was read. Individual grant failures appear only
    /// in failDbNames.
    /// </summary>
    private InitializeDatabaseResult AddPrivilegeToDatabasesWithSuperUser(IConnectionStringData connectionStringData, List<string> failDbNames)
    {
        var databaseNames = GetDabaseNames(connectionStringData);
        if (databaseNames == null)
        {
            return InitializeDatabaseResult.FailedToReadDatabases;
        }

        foreach (var databaseName in databaseNames)
        {
            AddPrivilegeToDatabaseWithSuperUser(connectionStringData, failDbNames, databaseName);
        }

        return InitializeDatabaseResult.Success;
    }

    private void AddPrivilegeToDatabaseWithSuperUser(IConnectionStringData connectionStringData, List<string> failDbNames, string dbName)
    {
        if (ShouldIgnoreDatabase(connectionStringData.IsPostgres, dbName))
        {
            return;
        }

        var dba = new DatabasePrivilegeAdder(
            new ConnectionStringData(connectionStringData),
            LauncherConstants.ServerLogin,
            LauncherConstants.ServerPassword,
            dbName
        );

        // Databases whose upper-cased name starts with either application prefix get their owner
        // changed instead. They never also receive read/write grants.
        if (dbName.ToUpper().StartsWith(LauncherConstants.IxnoriaDatabasePrefix) ||
            dbName.ToUpper().StartsWith(LauncherConstants.IxnoriaDatabaseArchivePrefix)
        )
        {
            if (!dba.ChangeDbOwner())
            {
                this.LogError("Nie udało się zmienić właściciela bazy danych Ixnoria " + dbName);
                failDbNames.Add(dbName);
            }
            return;
        }

        // A failed grant here is logged only as a warning and recorded in failDbNames.
        if (!dba.AddReadWritePrivilege())
        {
            this.LogWarning("Nie udało się dodać uprawnień do bazy danych " + dbName);
            failDbNames.Add(dbName);
        }
    }

    /// <summary>
    /// Compares exact, case-sensitive names against each provider's own set of system databases.
    /// </summary>
    private bool ShouldIgnoreDatabase(bool isPostgres, string dbName)
    {
        if (isPostgres)
        {
            return
                dbName == LauncherConstants.PostgresDbName ||
                dbName == LauncherConstants.PostgresTemplateDbName;
        }

        return
            dbName == LauncherConstants.MasterDbName ||
            dbName == LauncherConstants.ModelDbName ||
            dbName == LauncherConstants.MssqlTempDbName;
    }

    /// <summary>
    /// Creates the database when it is missing. The CreatingDatabase status is raised before the
    /// existence check, so it appears even when nothing is created.
    /// </summary>
    private InitializeDatabaseResult CreateDatabase(IConnectionStringData connectionStringData, string databaseName)
    {
        DatabaseCreator dc = new DatabaseCreator(connectionStringData, databaseName);
        StatusChanged?.Invoke(
            IxnoriaDatabaseStatusEnum.CreatingDatabase,
            databaseName
        );
        var isDatabaseCreated = dc.IsDatabaseCreated();
        if (!isDatabaseCreated)
        {
            if (!dc.CreateDatabase())
            {
                this.LogError("Nie udało się utworzyć bazy danych: " + databaseName);
                return InitializeDatabaseResult.FailedToCreateDatabase;
            }

            return InitializeDatabaseResult.Success;
        }

        // The database already exists, so it is accepted only if the connecting login owns it. A
        // database left by another owner fails here instead of being migrated.
        var dp = new DatabasePrivilegeChecker(new ConnectionStringData(connectionStringData) { Database = databaseName });
        if (!dp.IsDatabaseOwner())
        {
            this.LogError(LauncherResources.Msg_IxnoriaDatabaseInitializer_BadIxnoriaDatabaseOwner);
            return InitializeDatabaseResult.IxnoriaDatabaseNotOwned;
        }

        return InitializeDatabaseResult.Success;
    }

    /// <summary>
    /// Wykonanie skryptu na istniejącej bazie
    /// </summary>
    /// <returns>Wynik</returns>
    public async Task<InitializeDatabaseResult> MigrateAsync(IConnectionStringData ixnoriaConnectionStringData)
    {
        // The script request runs on the thread pool. Because of ConfigureAwait(false), the rest
        // of the method, including event raising, may continue off the caller's context.
        var filePathResult = await Task.Run(async () => await _migrationScirptProvider.GetMigrationScriptAsync(ConvertToEnum(ixnoriaConnectionStringData))).ConfigureAwait(false);
        string filePath = null;
        if (filePathResult.IsSuccessful)
        {
            // The Script value is what reaches MigrateWithScriptAsync as its script argument. It
            // stays null if the request failed, returned no value or returned a null Script.
            filePath = filePathResult.Data.ValueOrDefault()?.Script;
        }

        // Any of those three cases ends as FailedToDownloadScirpt, after MigrationFailed
        // subscribers have been awaited.
        if (filePath == null)
        {
            var failMigrationResult = InitializeDatabaseResult.FailedToDownloadScirpt;
            if (MigrationFailed != null)
            {
                await MigrationFailed.Invoke(failMigrationResult);
            }
            return failMigrationResult;
        }

        return await MigrateWithScriptAsync(ixnoriaConnectionStringData, filePath);
    }

    /// <summary>
    /// Steps run in order: raise the Migrating status, execute the script, await
    /// MigrationJustSucceeded, test the connection, then store the InsufficientVersion state as
    /// false.
    /// </summary>
    public async Task<InitializeDatabaseResult> MigrateWithScriptAsync(IConnectionStringData ixnoriaConnectionStringData, string script)
    {
        StatusChanged?.Invoke(
            IxnoriaDatabaseStatusEnum.Migrating,
            ixnoriaConnectionStringData.Database
        );

        try
        {
            // Only the success flag of the returned pair is used; the exception element is
            // ignored.
            var (isExecutionCorrect, exception) = new MigrationScriptInvoker(ixnoriaConnectionStringData, _alertSender)
                .Migrate(script);

            if (!isExecutionCorrect)
            {
                var failMigrationResult = InitializeDatabaseResult.FailedToMigrate;
                if (MigrationFailed != null)
                {
                    await MigrationFailed.Invoke(failMigrationResult);
                }

                return failMigrationResult;
            }

            // When there is no subscriber, the null-conditional call falls back to an already
            // completed task.
            await (MigrationJustSucceeded?.Invoke() ?? Task.CompletedTask);
        }
        catch (SqlException ex)
        {
            this.LogError($"V Exception {ex.Number} CreatePrivilege PG {ex.ErrorCode} : {ex.Message}", ex);
            // SqlException number 351 is the only number handled separately. It sets
            // DatabaseVersionShortage, saves the configuration file and stores InsufficientVersion
            // = true before returning its own failure value. Every other SqlException becomes
            // FailedToMigrate.
            if (ex.Number == 351)
            {
                _configuration.Settings.DatabaseVersionShortage = true;
                _configuration.SaveConfigurationToFile();
                _databaseParamsController.SetState(new DatabaseParams() { InsufficientVersion = true });
                return InitializeDatabaseResult.FailedToMigrateInsufficientServerVersion;
            }

            return InitializeDatabaseResult.FailedToMigrate;
        }
        catch (Exception ex)
        {
            this.LogError(ex, "Ex Webservice SQL ");
            return InitializeDatabaseResult.FailedToMigrate;
        }

        // Reached only after the script ran without error. A failed test returns FailedToConnect
        // and leaves the stored state unchanged.
        if (!ConnectionTester.Default.SimpleTestConnection(ixnoriaConnectionStringData, true).IsSuccessful)
        {
            return InitializeDatabaseResult.FailedToConnect;
        }

        // A failure to store the state is logged and ignored, so the method still returns Success.
        try
        {
            // Zapisanie lokalnym plikowym
            _databaseParamsController.SetState(new DatabaseParams() { InsufficientVersion = false });
        }
        catch (Exception ex)
        {
            this.LogError(ex, "Ex Webservice SQL - zapisanie lokalnym plikowym");
        }

        return InitializeDatabaseResult.Success;
    }

    private EDBProvider ConvertToEnum(IConnectionStringData csd)
    {
        // Any connection that is not PostgreSQL is treated as SQL Server.
        return csd.IsPostgres
            ? EDBProvider.PostgreSQL
            : EDBProvider.SQLServer;
    }

    /// <summary>
    /// Ustawia połączenie, używane przez InitializeDatabaseAsync()
    /// <seealso cref="InitializeDatabaseAsync" />
    /// </summary>
    /// <param name="csd">Dane do połączenia</param>
    /// <param name="isCancellable">True wyświetli przycisk "Anuluj", False przycisk "Zapisz"</param>
    public void SetConnection(IConnectionStringData csd, bool isCancellable)
    {
        // The connection is stored before ConnectionSet is raised, so handlers that call
        // GetConnection already see the new value.
        _connection = csd;
        ConnectionSet?.Invoke(isCancellable);
    }

    /// <summary>
    /// Wyciąga dane do połączenia z Ixnoria, używane przez InitializeDatabaseAsync()
    /// </summary>
    /// <param name="csd">Dane do połączenia</param>
    /// <seealso cref="InitializeDatabaseAsync" />
    public void SetConnectionWithoutEvent(IConnectionStringData csd)
    { _connection = csd; }

    /// <summary>
    /// Zwrca dane używane do połączenia z Ixnoria
    /// </summary>
    /// <returns>Dane do połączenia</returns>
    public IConnectionStringData GetConnection()
    { return _connection; }

    /// <summary>
    /// Pozyskuje listę katalogów na serwerze https://docs.microsoft.com/en-us/sql/relational-databases/system-catalog-views/sys-databases-transact-sql
    /// </summary>
    /// <returns>Lista nazw katalogów</returns>
    public List<string> GetDabaseNames(IConnectionStringData connectionString)
    {
        // Both privilege paths treat a null list from here as FailedToReadDatabases.
        var dabaseGetter = new ServerDatabaseGetter(connectionString);
        return dabaseGetter.GetDabaseNames();
    }
    #endregion
}
