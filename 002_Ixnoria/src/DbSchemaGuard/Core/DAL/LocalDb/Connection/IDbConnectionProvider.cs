/*
 * Connection provider tied to a single engine, SQL Server or PostgreSQL, which DatabaseEngine
 * reports; connections come from a string or from structured data.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using System.Data;

namespace Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;

public enum EDatabaseEngine
{
    SqlServer,
    PostgreSql
}

public interface IDbConnectionProvider
{
    IDbConnection ProvideDbConnection(string connectionString);
    IDbConnection ProvideDbConnection(IConnectionStringData connectionData);

    EDatabaseEngine DatabaseEngine { get; }
}
