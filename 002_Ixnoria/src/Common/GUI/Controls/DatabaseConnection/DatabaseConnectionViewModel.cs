/*
 * Backs a database connection form with text box view models for server, port, database name,
 * login and password, plus flags for provider, integrated security and whether the database name
 * is shown. IsValid, IsEmpty and IsError combine the children's states, skipping login and
 * password under integrated security and the database name while it is hidden. Init copies an
 * IConnectionStringData into the children and flags, and GetConnectionStringData builds a
 * ConnectionStringData back from them, filling defaults. The child view models must exist before a
 * provider flag is set, because the provider setters write the port hint.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.GUI.Controls.Basic.ViewModels;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Behaviours.ViewModels;

namespace Ixnoria.Common.GUI.Controls.DatabaseConnection;

public class DatabaseConnectionViewModel : ViewModelBase, ILoggable
{
    private string _errorMessage;
    private bool _isIntegratedSecurity;
    private bool _isMSSQLProvider;
    private bool _isPostgreSQLProvider;
    private bool _isDBNameVisible;

    public TextBoxViewModel ServerAddressViewModel { get; private set; }
    public PortTextBoxViewModel PortViewModel { get; private set; }
    public TextBoxViewModel DBNameViewModel { get; private set; }
    public TextBoxViewModel UsernameViewModel { get; private set; }
    public PasswordTextBoxViewModel PasswordViewModel { get; private set; }
    /// <summary>
    /// An empty port passes only while the server box holds non-blank text. For example, server
    /// "db1" with an empty port is valid, but an empty server needs PortViewModel.IsValid. Outside
    /// integrated security an empty password is also accepted.
    /// </summary>
    public bool IsValid => IsIntegratedSecurity
        ? ServerAddressViewModel.IsValid && (IsEmptyPortAllowed && PortViewModel.IsEmpty || PortViewModel.IsValid) && (!IsDBNameVisible || DBNameViewModel.IsValid)
        : ServerAddressViewModel.IsValid && (IsEmptyPortAllowed && PortViewModel.IsEmpty || PortViewModel.IsValid) && UsernameViewModel.IsValid && (PasswordViewModel.IsValid || PasswordViewModel.IsEmpty) && (!IsDBNameVisible || DBNameViewModel.IsValid);
    public bool IsEmpty => IsIntegratedSecurity
        ? ServerAddressViewModel.IsEmpty && PortViewModel.IsEmpty && (!IsDBNameVisible || DBNameViewModel.IsEmpty)
        : ServerAddressViewModel.IsEmpty && PortViewModel.IsEmpty && UsernameViewModel.IsEmpty && PasswordViewModel.IsEmpty && (!IsDBNameVisible || DBNameViewModel.IsEmpty);
    public bool IsError => IsIntegratedSecurity
        ? ServerAddressViewModel.IsError || PortViewModel.IsError || IsDBNameVisible && DBNameViewModel.IsError
        : ServerAddressViewModel.IsError || PortViewModel.IsError || UsernameViewModel.IsError || PasswordViewModel.IsError || IsDBNameVisible && DBNameViewModel.IsError;

    public string ErrorMessage
    {
        get => _errorMessage;
        set
        {
            _errorMessage = value;
            OnPropertyChanged(nameof(ErrorMessage));
        }
    }

    public bool IsIntegratedSecurity { get => _isIntegratedSecurity; set
        {
            _isIntegratedSecurity = value; OnPropertyChanged(nameof(IsIntegratedSecurity));
        }
    }
    /// <summary>
    /// Either provider setter stores the opposite value in the other flag's field and raises change
    /// for both, so the two flags stay mutually exclusive. Only setting true changes the port hint.
    /// </summary>
    public bool IsMSSQLProvider
    {
        get => _isMSSQLProvider;
        set
        {
            _isMSSQLProvider = value;
            _isPostgreSQLProvider = !value;
            OnPropertyChanged(nameof(IsMSSQLProvider));
            OnPropertyChanged(nameof(IsPostgreSQLProvider));
            if (value) PortViewModel.HintText = "1433";
        }
    }

    public bool IsPostgreSQLProvider
    {
        get => _isPostgreSQLProvider;
        set
        {
            _isPostgreSQLProvider = value;
            _isMSSQLProvider = !value;
            OnPropertyChanged(nameof(IsMSSQLProvider));
            OnPropertyChanged(nameof(IsPostgreSQLProvider));
            if (value) PortViewModel.HintText = "5432";
        }
    }

    public bool IsDBNameVisible { get => _isDBNameVisible; set
        {
            _isDBNameVisible = value;
            OnPropertyChanged(nameof(IsDBNameVisible));
        }
    }

    /// <summary>
    /// True only when the server box exists and its text is not blank.
    /// </summary>
    private bool IsEmptyPortAllowed => ServerAddressViewModel == null || string.IsNullOrWhiteSpace(ServerAddressViewModel.Text) ? false : true;

    public ConnectionStringData GetConnectionStringData()
    {
        // With the name hidden, the database falls back to "postgres" for PostgreSQL and "master"
        // otherwise.
        string db = IsDBNameVisible ? DBNameViewModel.Text : IsPostgreSQLProvider ? "postgres" : "master";
        // An empty port becomes "5432" only for PostgreSQL; for SQL Server it stays empty.
        string port = string.IsNullOrEmpty(PortViewModel.Text) ? IsPostgreSQLProvider ? "5432" : PortViewModel.Text : PortViewModel.Text;
        return new ConnectionStringData(ServerAddressViewModel.Text, db, IsPostgreSQLProvider, UsernameViewModel.Text, PasswordViewModel.Text, port, IsIntegratedSecurity, 5);
    }

    public void SetConnectionStringData(IConnectionStringData? data)
    {
        // Passing a fresh ConnectionStringData instead of null makes Init overwrite the fields
        // rather than return early.
        Init(data ?? new ConnectionStringData());
    }

    public DatabaseConnectionViewModel(IConnectionStringData? csd = null)
    {
        UsernameViewModel = new();
        PasswordViewModel = new(false, false, false);
        PortViewModel = new();
        DBNameViewModel = new();
        ServerAddressViewModel = new();

        ServerAddressViewModel.HintText = "server\\instance";
        IsDBNameVisible = false;
        // The provider flags are set only after the children exist, because their setters write
        // PortViewModel.HintText.
        IsPostgreSQLProvider = csd != null ? csd.IsPostgres : false;
        IsMSSQLProvider = !IsPostgreSQLProvider;
        Init(csd);
    }

    public void Init(IConnectionStringData? csd)
    {
        // A null argument leaves every field as it is.
        if(csd == null) return;
        UsernameViewModel.Text = csd.Login;
        PasswordViewModel.InitialPassword = csd.Password;
        PortViewModel.Text = csd.Port;
        DBNameViewModel.Text = csd.Database;
        ServerAddressViewModel.Text = csd.Server;
        IsIntegratedSecurity = csd.TrustedConnection;
        // Both flags are assigned, and the last setter that receives true leaves the chosen
        // provider's port hint in place.
        if (csd.IsPostgres)
        {
            IsMSSQLProvider = false;
            IsPostgreSQLProvider = true;
        }
        else
        {
            IsMSSQLProvider = true;
            IsPostgreSQLProvider = false;
        }
    }
}
