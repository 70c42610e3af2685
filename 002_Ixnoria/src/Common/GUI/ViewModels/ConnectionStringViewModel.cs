/*
 * Holds the editable settings of one database connection for a form, and exposes them through
 * IConnectionStringData. The constructor copies values from an optional source, falling back to
 * defaults, then builds the check command around this instance and the supplied check function.
 * Setters that affect derived read-only properties also raise those properties' notifications, so
 * the form refreshes labels and field visibility.
 */
using System;
using System.Windows.Input;
using Ixnoria.Common.Configuration;
using Ixnoria.Common.GUI.Commands;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Behaviours.ViewModels;
using Ixnoria.Common.Shared.Constants;

namespace Ixnoria.Common.GUI.ViewModels;

public partial class ConnectionStringViewModel :
    ViewModelBase,
    IConnectionStringData
{
    private bool _isPostgres;
    private bool _trustedConnection;
    private string _server;
    private string _database;
    private string _login;
    private string _password;
    private string _port;
    private int _timeoutSeconds;
    private bool _canConnect;
    private string databaseName;

    public string SettingName { get; set; }
    
    /// <summary>
    /// Set only by the constructor; Heading embeds this name in a fixed label.
    /// </summary>
    public string DatabaseName
    {
        get => databaseName;
        private set
        {
            databaseName = value;
            OnPropertyChanged(nameof(DatabaseName));
        }
    }

    public string Heading => $"Ustawienia dla bazy danych: {DatabaseName}";
    
    /// <summary>
    /// Derived on each read: IsPostgres true maps to POSTGRESQL, false to SQLSERVER.
    /// </summary>
    public EDBProvider ProviderType => IsPostgres
            ? EDBProvider.POSTGRESQL
            : EDBProvider.SQLSERVER;

    public bool IsPostgres
    {
        get => _isPostgres;
        set
        {
            SetProperty(ref _isPostgres, value, nameof(IsPostgres));
            // LoginPasswordVisibilty reads IsPostgres, so bindings must re-read it once the new
            // value is stored.
            OnPropertyChanged(nameof(TrustedConnection));
            OnPropertyChanged(nameof(LoginPasswordVisibilty));
            
        }
    }

    public bool TrustedConnection
    {
        get => _trustedConnection;
        set
        {
            SetProperty(ref _trustedConnection, value, nameof(TrustedConnection));
            OnPropertyChanged(nameof(LoginPasswordVisibilty));
        }
    }

    /// <summary>
    /// Login fields show for PostgreSQL or when trusted connection is off; SQL Server with
    /// TrustedConnection true gives false and hides them.
    /// </summary>
    public bool LoginPasswordVisibilty => IsPostgres || !TrustedConnection;

    public ICommand DbConnectionCheckCommand { get; set; }
    
    public string Server
    {
        get => _server;
        set => SetProperty(ref _server, value, nameof(Server));
    }

    public string Database
    {
        get => _database;
        set => SetProperty(ref _database, value, nameof(Database));
    }

    public string Login
    {
        get => _login;
        set => SetProperty(ref _login, value, nameof(Login));
    }

    public string Password
    {
        get => _password;
        set =>SetProperty(ref _password, value, nameof(Password));
    }

    public string Port
    {
        get => _port;
        set => SetProperty(ref _port, value, nameof(Port));
    }

    public int TimeoutSeconds
    {
        get => _timeoutSeconds;
        set => SetProperty(ref _timeoutSeconds, value, nameof(TimeoutSeconds));
    }

    public bool CanConnect
    {
        get => _canConnect;
        set
        {
            SetProperty(ref _canConnect, value, nameof(CanConnect));
            // ConnectionMessage picks one of two fixed texts from CanConnect, so it must be
            // re-read after each change.
            OnPropertyChanged(nameof(ConnectionMessage));
        }
    }

    public string? ConnectionMessage => CanConnect ? "Połączone" : "Rozłączony";
    
    public bool ShowConnectionResult { get; internal set; }

    /// <summary>
    /// With a null source every string stays null, both flags are false and the timeout falls back
    /// to the default constant.
    /// </summary>
    public ConnectionStringViewModel(
        IConnectionStringData? connectionStringData,
        string databaseName,
        Func<DatabaseConfiguration, bool> connectionCheck)
    {
        _timeoutSeconds = CustomConsts.CONNECTION_TIMEOUT;

        DatabaseName = databaseName;

        IsPostgres = connectionStringData?.IsPostgres ?? false;
        Server = connectionStringData?.Server;
        Port = connectionStringData?.Port;
        Database = connectionStringData?.Database;
        Login = connectionStringData?.Login;
        Password = connectionStringData?.Password;
        TimeoutSeconds = connectionStringData?.TimeoutSeconds ?? CustomConsts.CONNECTION_TIMEOUT;
        TrustedConnection = connectionStringData?.TrustedConnection ?? false;

        // The check function reaches only this command, paired with this instance; nothing else in
        // this class calls it.
        DbConnectionCheckCommand = new DbConnectionCheckCommand(this, connectionCheck);
    }
}
