/*
 * Creates PostgreSQL connections through Npgsql; each call returns a new, unopened
 * NpgsqlConnection for the given string, tagged with the PostgreSQL provider type.
 */
using System.Data;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Connection.Services;
using Npgsql;

namespace Ixnoria.Overlord.DAL.DbProviders.PostgreSQL;

public class PostgreSqlDbConnectionFactory : IDbConnectionFactory
{
    public EDbProviderType DbProviderType => EDbProviderType.PostgreSQL;

    public virtual IDbConnection CreateConnection(string connectionString)
    {
        return new NpgsqlConnection(connectionString);
    }
}
