/*
 * Mutable pair of a provider type and a connection string.
 */
using Ixnoria.Overlord.Core.Configuration.Data;

namespace Ixnoria.Overlord.Core.Connection.Data {
  public class ConnectionStringInfo : IConnectionString
  {
    private EDbProviderType _providerType;
    private string _connectionString;

    public ConnectionStringInfo(EDbProviderType providerType, string connectionString)
    {
      _connectionString = string.Empty;
      ProviderType = providerType;
      ConnectionString = connectionString;
    }

    /// <summary>
    /// Leaves ProviderType at the enum's zero value, which IsSpecified treats as unspecified, and
    /// ConnectionString empty rather than null.
    /// </summary>
    public ConnectionStringInfo()
    {
      _connectionString = string.Empty;
    }

    public virtual EDbProviderType ProviderType { get { return _providerType; } set {  _providerType = value; } }
    public virtual string ConnectionString { get { return _connectionString; } set {  _connectionString = value; } }
  }
}
