/*
 * Creates PostgreSQL connections through Npgsql, either from a ready connection string or from
 * connection data that is wrapped in a ConnectionStringData, flagged as Postgres and turned into a
 * string by ConnectionStringBuilder; the connection comes back unopened.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;
using Npgsql;
using System.Data;

namespace Ixnoria.DbSchemaGuard.DAL.LocalDb.Connection
{
	internal class PostgreSqlConnectionProvider : IDbConnectionProvider
	{
		private readonly EDatabaseEngine _databaseEngine = EDatabaseEngine.PostgreSql;
		public EDatabaseEngine DatabaseEngine => _databaseEngine;

		public IDbConnection ProvideDbConnection(string connectionString)
		{
			return new NpgsqlConnection(connectionString);
		}

		public IDbConnection ProvideDbConnection(IConnectionStringData connectionData)
		{
			var connStrData = new ConnectionStringData(connectionData);
			// The flag is set before GetConnectionString runs, so the builder sees the PostgreSQL
			// setting.
			connStrData.IsPostgres = true;
			var connectionString = ConnectionStringBuilder.GetConnectionString(connStrData);
			return new NpgsqlConnection(connectionString);
		}
	}
}
