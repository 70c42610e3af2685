/*
 * Lists database providers where several names alias one value. Zero is Unknown and NONE, so an
 * unset field reads as Unknown.
 */
namespace Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

public enum EDBProvider
{
    Unknown,
    SQLServer,
    PostgreSQL,
    InMemory,
    NONE = Unknown,
    SqlServer = SQLServer,
    SQLSERVER = SQLServer,
    SQL_SERVER = SQLServer,
    POSTGRESQL = PostgreSQL,
    Npgsql = PostgreSQL
}
