/*
 * Resolves a connection string or parsed connection data into an IDbConnection. The string
 * overload parses the string through the injected reader and then delegates to the data overload.
 * That overload picks the first injected provider whose engine matches the data: PostgreSQL when
 * IsPostgres is set, otherwise SQL Server.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;

namespace Ixnoria.DbSchemaGuard.DAL.LocalDb.Connection
{
    internal class DbConnectionFactory : IDbConnectionFactory
    {
        private readonly IDbConnectionProvider[] _dbConnectionProviders;
        private readonly IConnectionStringReader _connectionStringReader;

        public DbConnectionFactory(IEnumerable<IDbConnectionProvider> dbConnectionProviders, IConnectionStringReader connectionStringReader)
        {
            // The providers are copied into an array once, so lookups never re-enumerate the
            // injected sequence.
            _dbConnectionProviders = dbConnectionProviders.ToArray();
            _connectionStringReader = connectionStringReader;
        }

        public IDbConnection CreateDbConnection(string connectionString)
        {
            var data = _connectionStringReader.GetConnectionStringData(connectionString);

            return CreateDbConnection(data);
        }

        public IDbConnection CreateDbConnection(IConnectionStringData connectionData)
        {
            IDbConnectionProvider provider = null;
            // Data not flagged as Postgres always goes to SQL Server. If several providers share
            // an engine, the earliest one in the array wins.
            if (connectionData.IsPostgres)
            {
                provider = _dbConnectionProviders.FirstOrDefault(x => x.DatabaseEngine == EDatabaseEngine.PostgreSql);
            }
            else
            {
                provider = _dbConnectionProviders.FirstOrDefault(x => x.DatabaseEngine == EDatabaseEngine.SqlServer);
            }

            // When no provider matches the engine, the method throws a plain Exception instead of
            // returning null.
            if (provider == null)
                throw new Exception("Ошибка при создании соединения с базой");

            var connection = provider.ProvideDbConnection(connectionData);

            return connection;
        }
    }
}
