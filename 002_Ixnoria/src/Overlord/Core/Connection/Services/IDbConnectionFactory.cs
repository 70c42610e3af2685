/*
 * Creates an IDbConnection from a connection string for the one provider type it reports.
 */
using Ixnoria.Overlord.Core.Configuration.Data;
using System.Data;

namespace Ixnoria.Overlord.Core.Connection.Services;
public interface IDbConnectionFactory
{
    public IDbConnection CreateConnection(string connectionString);
    public EDbProviderType DbProviderType { get; }
}
