/*
 * Mutable set of connection settings that converts between IConnectionInfo and
 * IConnectionStringData and builds a connection string. Both copy constructors first reset the
 * fields to empty strings and the default timeout. They then copy from the source, falling back to
 * those defaults for a null source or a null member. Copy and ChangeDatabase build new instances
 * and leave the original untouched. Equality compares all eight settings by value, password
 * included.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.DBConnection;
using System;

namespace Ixnoria.Overlord.Core.Connection.Data
{
  public class ConnectionInfo : IConnectionInfo, IConnectionStringData
  {
    /// <summary>
    /// Fifteen seconds, used by every constructor when no source timeout is available.
    /// </summary>
    private static readonly int DEFAULT_TIMEOUT = 15;

    private string _server;
    private string _database;
    /// <summary>
    /// There is no initializer, so the parameterless constructor leaves this at the enum's zero
    /// value, which IsSpecified reports as unspecified.
    /// </summary>
    private EDbProviderType _provider;
    private string _login;
    private string _password;
    private string _port;
    private bool _trustedConnection;
    private int _timeoutSeconds;

    public ConnectionInfo()
    {
      _server = string.Empty;
      _database = string.Empty;
      _login = string.Empty;
      _password = string.Empty;
      _port = string.Empty;
      _timeoutSeconds = DEFAULT_TIMEOUT;
    }

    public ConnectionInfo(IConnectionStringData connectionStringData)
    {
      _server = string.Empty;
      _database = string.Empty;
      _login = string.Empty;
      _password = string.Empty;
      _port = string.Empty;
      _timeoutSeconds = DEFAULT_TIMEOUT;

      Server = connectionStringData?.Server ?? string.Empty;
      Database = connectionStringData?.Database ?? string.Empty;
      // Only the IsPostgres flag is carried, so any non-Postgres source maps to
      // MsSqlServer.
      DbProvider = (connectionStringData?.IsPostgres ?? false) ? EDbProviderType.PostgreSQL : EDbProviderType.MsSqlServer;
      Login = connectionStringData?.Login ?? string.Empty;
      Password = connectionStringData?.Password ?? string.Empty;
      Port = connectionStringData?.Port ?? string.Empty;
      TrustedConnection = connectionStringData?.TrustedConnection ?? false;
      // A null source gives 15; a source whose timeout is 0 keeps 0.
      TimeoutSeconds = connectionStringData?.TimeoutSeconds ?? DEFAULT_TIMEOUT;
    }

    public ConnectionInfo(IConnectionInfo info)
    {
      _server = string.Empty;
      _database = string.Empty;
      _login = string.Empty;
      _password = string.Empty;
      _port = string.Empty;
      _timeoutSeconds = DEFAULT_TIMEOUT;

      Server = info?.Server ?? string.Empty;
      Database = info?.Database ?? string.Empty;
      // A null source maps to MsSqlServer here, unlike the parameterless constructor.
      DbProvider = info?.DbProvider ?? EDbProviderType.MsSqlServer;
      Login = info?.Login ?? string.Empty;
      Password = info?.Password ?? string.Empty;
      Port = info?.Port ?? string.Empty;
      TrustedConnection = info?.TrustedConnection ?? false;
      TimeoutSeconds = info?.TimeoutSeconds ?? DEFAULT_TIMEOUT;
    }

    public virtual string Server { get { return _server; } set { _server = value; } }
    public virtual string Database { get { return _database; } set { _database = value; } }
    public virtual EDbProviderType DbProvider { get { return _provider; } set { _provider = value; } }
    public virtual string Login { get { return _login; } set { _login = value; } }
    public virtual string Password { get { return _password; } set { _password = value; } }
    public virtual string Port { get { return _port; } set { _port = value; } }
    public virtual bool TrustedConnection { get { return _trustedConnection; } set { _trustedConnection = value; } }
    public virtual int TimeoutSeconds { get { return _timeoutSeconds; } set { _timeoutSeconds = value; } }

    /// <summary>
    /// Explicit implementation maps the provider onto a boolean; setting false always picks
    /// MsSqlServer.
    /// </summary>
    bool IConnectionStringData.IsPostgres { get { return DbProvider == EDbProviderType.PostgreSQL; } set { DbProvider = value ? EDbProviderType.PostgreSQL : EDbProviderType.MsSqlServer; } }


    /// <summary>
    /// Returns this instance, not a copy, so changes made through the result change this object.
    /// </summary>
    public virtual IConnectionStringData AsConnectionStringData() {
      return this;
    }

    /// <summary>
    /// For Database "x", ChangeDatabase("y") returns a new instance with "y" while this one keeps
    /// "x".
    /// </summary>
    public virtual IConnectionInfo ChangeDatabase(string newDatabase) {
      var connInfoChanged  = (Copy() as ConnectionInfo);
      connInfoChanged.Database = newDatabase;
      return connInfoChanged;
    }

    public virtual IConnectionInfo Copy() {
      // The cast picks the IConnectionInfo constructor, which keeps the exact provider. This class
      // implements both interfaces, so without the cast the call would be ambiguous.
      IConnectionInfo copy = new ConnectionInfo((IConnectionInfo)this);
      return copy;
    }

    /// <summary>
    /// Creates the connection string.
    /// </summary>
    /// <returns></returns>
    public virtual IConnectionString ToConnectionString() {
      // The built string is paired with DbProvider so the result records which provider it
      // targets.
      var connStr = ConnectionStringBuilder.GetConnectionString(this);

      return new ConnectionStringInfo(DbProvider, connStr);
    }


    #region -- equality

    /// <summary>
    /// Strings compare ordinally and case-sensitively, so servers "Srv" and "srv" make two
    /// instances unequal.
    /// </summary>
    public bool Equals(IConnectionInfo other) {
      if (other == null)
        return false;

      if (ReferenceEquals(this, other))
        return true;

      var areEqual =
        Server == other.Server
        && Database == other.Database
        && DbProvider == other.DbProvider
        && Login == other.Login
        && Password == other.Password
        && Port == other.Port
        && TrustedConnection == other.TrustedConnection
        && TimeoutSeconds == other.TimeoutSeconds
      ;

      return areEqual;
    }

    public override bool Equals(object obj) {
      // Accepts only ConnectionInfo; other IConnectionInfo implementations are compared only
      // through the typed overload.
      if (obj is not ConnectionInfo other)
        return false;

      return Equals(other);
    }

    public override int GetHashCode() {
      // Combines the same eight values Equals compares, so an instance used as a hash key must not
      // be changed afterwards.
      return HashCode.Combine(
          Server,
          Database,
          DbProvider,
          Login,
          Password,
          Port,
          TrustedConnection,
          TimeoutSeconds
      );
    }

    /// <summary>
    /// The is null checks, rather than ==, avoid calling this operator recursively; two nulls count
    /// as equal.
    /// </summary>
    public static bool operator ==(ConnectionInfo first, ConnectionInfo second) {
      if (first is null && second is null)
        return true;

      if (first is null || second is null)
        return false;

      return first.Equals(second);
    }

    public static bool operator !=(ConnectionInfo first, ConnectionInfo second) {
      return !(first == second);
    }

    #endregion -- equality
  }
}
