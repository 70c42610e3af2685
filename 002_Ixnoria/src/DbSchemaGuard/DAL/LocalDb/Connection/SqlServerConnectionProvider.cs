/*
 * Creates SQL Server connections with Microsoft.Data.SqlClient, either from a ready connection
 * string or from connection data that is wrapped in a ConnectionStringData with IsPostgres false
 * and built into a string by ConnectionStringBuilder; connections come back unopened.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;
using System.Data;
using Microsoft.Data.SqlClient;

namespace Ixnoria.DbSchemaGuard.DAL.LocalDb.Connection
{
	internal class SqlServerConnectionProvider : IDbConnectionProvider
	{
		private readonly EDatabaseEngine _databaseEngine;
		public EDatabaseEngine DatabaseEngine => _databaseEngine;

		public IDbConnection ProvideDbConnection(string connectionString)
		{
			return new SqlConnection(connectionString);
		}

		public IDbConnection ProvideDbConnection(IConnectionStringData connectionData)
		{
			var connStrData = new ConnectionStringData(connectionData);
			// Set before GetConnectionString runs, so the builder sees the SQL Server setting.
			connStrData.IsPostgres = false;
			var connectionString = ConnectionStringBuilder.GetConnectionString(connStrData);
			return new SqlConnection(connectionString);
		}
	}
}
