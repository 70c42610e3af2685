/*
 * Tests a connection with a third-party tester that has its own result type, from either parsed
 * connection data or a raw string, logging the result by default.
 */
namespace Ixnoria.Common.DBConnection.ThirdParty.Melnotor
{
    using global::Ixnoria.Common.Shared.Abstractions.Database;

    public interface IMelnotorConnectionTester
    {
        MelnotorConnectionTesterResult
            TestConnection(
                IConnectionStringData connectionData,
                bool writeResultToLog = true);

        MelnotorConnectionTesterResult
            TestConnection(
                string connectionString,
                bool writeResultToLog = true);
    }
}
