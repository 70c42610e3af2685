/*
 * Reads the parts of a database connection string: server, port, database, credentials, the
 * trusted flag and the provider, one at a time or all together.
 */
namespace Ixnoria.Common.DBConnection
{
    using global::Ixnoria.Common.Shared.Abstractions.Database;
    using global::Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

    public interface IConnectionStringReader
    {
        /// <summary>
        /// Bundles the parsed values into one IConnectionStringData, the same form that the
        /// connection testers accept.
        /// </summary>
        IConnectionStringData GetConnectionStringData(string connectionString);

        string GetDatabaseName(string connectionString);

        string GetPassword(string connectionString);

        string GetPort(string connectionString);

        string GetServerName(string connectionString);

        string GetUsername(string connectionString);

        bool IsTrusted(string connectionString);

        EDBProvider GetDbProvider(string connectionString);
    }
}
