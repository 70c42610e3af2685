/*
 * Pairs an ADO.NET connection with the provider type it was made for; disposing the wrapper
 * disposes the wrapped connection.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using System.Data;

namespace Ixnoria.Overlord.Core.Connection.Data {
  public class Connection : IConnection
  {
    private readonly IDbConnection _dbConnection;
    private readonly EDbProviderType _providerType;

    public Connection(IDbConnection dbConnection, EDbProviderType providerType)
    {
      _dbConnection = dbConnection;
      _providerType = providerType;
    }

    public virtual IDbConnection DbConnection { get { return _dbConnection; } }
    public virtual EDbProviderType ProviderType { get { return _providerType; } }

    public void Dispose() {
      // The null-conditional call lets a wrapper built with a null connection be disposed without
      // error.
      DbConnection?.Dispose();
    }
  }
}
