/*
 * Checks whether a database can be reached, from either a raw connection string or parsed
 * IConnectionStringData, and returns a ConnectionTesterResult. The result is written to the log
 * unless writeResultToLog is false.
 */
namespace Ixnoria.Common.DBConnection
{
    using global::Ixnoria.Common.Shared.Abstractions.Database;
    using global::Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

    public interface IConnectionTester
    {
        ConnectionTesterResult SimpleTestConnection(
            string connectionString,
            EDBProvider dbProvider,
            bool writeResultToLog = true);

        ConnectionTesterResult SimpleTestConnection(
            IConnectionStringData connData,
            bool writeResultToLog = true);

        /// <summary>
        /// Unlike SimpleTestConnection, this takes the provider only as an optional, likely one,
        /// and null passes no provider at all.
        /// </summary>
        ConnectionTesterResult SmartTestConnection(
            string connectionString,
            EDBProvider? probableProvider = null,
            bool writeResultToLog = true);

        ConnectionTesterResult SmartTestConnection(
            IConnectionStringData connData,
            bool writeResultToLog = true);
    }
}
