/*
 * Read-only holder for the handled system type, the main database version and the connection
 * string provider, all fixed by the constructor.
 */
using Ixnoria.Overlord.Core.Configuration.Services;

namespace Ixnoria.Overlord.Core.Configuration.Data {
  public class OverlordConfiguration : IOverlordConfiguration
  {
    private readonly EHandledSystemType _handledSystemType;
    private readonly string _databaseVersion;
    private readonly IConnectionStringProvider _connectionStringProvider;

    /// <summary>
    /// Arguments are stored as given, with no null checks, so a null provider is only noticed where
    /// it is used.
    /// </summary>
    public OverlordConfiguration(EHandledSystemType handledSystemType, string mainDatabaseVersion, IConnectionStringProvider connectionStringProvider)  {
      _handledSystemType = handledSystemType;
      _databaseVersion = mainDatabaseVersion;
      _connectionStringProvider = connectionStringProvider;
    }

    public virtual EHandledSystemType HandledSystemType { get { return _handledSystemType; } }
    public virtual string MainDatabaseVersion { get { return _databaseVersion; } }
    public virtual IConnectionStringProvider ConnectionStringProvider { get { return _connectionStringProvider; } }
  }
}
