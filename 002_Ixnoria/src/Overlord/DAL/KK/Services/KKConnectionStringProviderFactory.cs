/*
 * Creates the KK connection string provider. It opens a connection object from the main database
 * settings and passes it to the seeker, which discovers the available database names. It then
 * wraps those names together with the main and Ixnoria connection infos.
 */
using System.Data;
using System.Threading.Tasks;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Overlord.Core.Connection.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Ixnoria.Overlord.DAL.KK.Services.Data;
using Ixnoria.Overlord.DAL.KK.Services.Interfaces;

namespace Ixnoria.Overlord.DAL.KK.Services;

public class KKConnectionStringProviderFactory(IKKDatabasesSeeker skanyDatabaseSeeker, IDbConnectionFactoryProvider connectionFactoryProvider) : IConnectionStringProviderFactory
{
    private readonly IKKDatabasesSeeker _kkDatabasesSeeker = skanyDatabaseSeeker;
    private readonly IDbConnectionFactoryProvider _connectionFactoryProvider = connectionFactoryProvider;

    public EHandledSystemType HandledSystemType => EHandledSystemType.KK;

    public virtual async Task<IConnectionStringProvider> CreateConnectionStringProviderAsync(IConnectionInfo mainDbConnectionInfo, IConnectionInfo skanyDbConnectionInfo, IConnectionInfo szablonyDbConnectionInfo, IConnectionInfo ixnoriaDbConnectionInfo)
    {
        // The connection factory is chosen by the main connection info's provider type, and the
        // connection string is built from that same info.
        using (IDbConnection connection = _connectionFactoryProvider
                         .ProvideDbConnectionFactory(mainDbConnectionInfo.DbProvider)
                         .CreateConnection(mainDbConnectionInfo.ToConnectionString().ConnectionString))
        {
            // The await sits inside the using block, so the connection is disposed only after the
            // seek has finished.
            DatabasesInfo detectedDatabases = await _kkDatabasesSeeker.SeekDatabasesNamesAsync(new Core.Connection.Data.Connection(connection, mainDbConnectionInfo.DbProvider));
            return new KKConnectionStringProvider(detectedDatabases, mainDbConnectionInfo, ixnoriaDbConnectionInfo);
        }
    }
}
