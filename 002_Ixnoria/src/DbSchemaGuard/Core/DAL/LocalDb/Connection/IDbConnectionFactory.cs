/*
 * Creates an IDbConnection from structured connection data or from a raw connection string.
 */
using System.Data;
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.DbSchemaGuard.Core.DAL.LocalDb.Connection;

public interface IDbConnectionFactory
{
    IDbConnection CreateDbConnection(IConnectionStringData connectionData);
    IDbConnection CreateDbConnection(string connectionString);
}
