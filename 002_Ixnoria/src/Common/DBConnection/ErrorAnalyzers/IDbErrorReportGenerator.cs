/*
 * Turns a failed connection, given either as a ConnectingFailedException or as a tester result,
 * into report text, which is also written to the log when writeToLog is true.
 */
namespace Ixnoria.Common.DBConnection.ErrorAnalyzers
{
    using global::Ixnoria.Common.DBConnection.Exceptions;

    public interface IDbErrorReportGenerator
    {
        string GenerateReport(
            ConnectingFailedException exception,
            bool writeToLog = false);

        string GenerateReport(
            ConnectionTesterResult dbTestingResult,
            bool writeToLog = false);
    }
}
