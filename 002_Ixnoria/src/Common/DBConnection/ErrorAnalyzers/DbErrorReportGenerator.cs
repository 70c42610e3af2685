/*
 * Turns connection test results and single connection failures into readable text and can also
 * write that text to the log. For a failed result, the failures are grouped by provider. Each
 * failure's line comes from the per-exception overload, so the message for each error type is
 * defined in one place. The whole report is then logged once, with the failures attached as one
 * exception.
 */
using System.Linq;
using System.Text;
using Ixnoria.Common.DBConnection.Exceptions;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Utils;
using Ixnoria.Utils.Exceptions;

namespace Ixnoria.Common.DBConnection.ErrorAnalyzers
{
    public interface IDbErrorReportGenerator
    {
        string GenerateReport(ConnectionTesterResult dbTestingResult, bool writeToLog = false);

        string GenerateReport(ConnectingFailedException exception, bool writeToLog = false);
    }
    
    public class DbErrorReportGenerator : IDbErrorReportGenerator, ILoggable
    {
        /// <summary>
        /// Affects only the logging of successful results; failures are logged whenever writeToLog
        /// is true, whatever this holds.
        /// </summary>
        private bool _logData;

        /// <summary>
        /// Shared instance that also logs successful connections when asked to log.
        /// </summary>
        private static readonly IDbErrorReportGenerator _default = new DbErrorReportGenerator();

        /// <summary>
        /// Shared instance that stays silent about successful connections but still logs failures.
        /// </summary>
        private static readonly IDbErrorReportGenerator _defaultNoLog = new DbErrorReportGenerator(false);

        public DbErrorReportGenerator()
        {
            _logData = true;
        }

        public DbErrorReportGenerator(bool logData)
        {
            _logData = true;
            _logData = logData;
        }


        public static IDbErrorReportGenerator Default => _default;

        public static IDbErrorReportGenerator DefaultNoLog => _defaultNoLog;
        
        /// <summary>
        /// Gives a fixed sentence for success, another for a failure with no recorded errors, and
        /// otherwise a multi-line report with one heading per provider followed by one " - " line
        /// per failure.
        /// </summary>
        public string GenerateReport(ConnectionTesterResult dbTestingResult, bool writeToLog = false)
        {
            string result;
            if (dbTestingResult.IsSuccessful)
            {
                result = "Database connected successfully.";
            }
            else if (dbTestingResult?.Errors?.Any() != true)
            {
                result = "Connecting with wrong connection settings.";
            }
            else
            {
                var sb = new StringBuilder();
                // A lookup keeps its keys in the order they first appear, so the providers are
                // reported in the order their first failure was recorded.
                var errorsPerProvider = dbTestingResult.Errors.ToLookup(x => x.Provider);
                foreach (var errors in errorsPerProvider)
                {
                    var messages = errors.Select(x => x).ToArray();
                    // Unknown and InMemory get a generic heading without a provider name, while
                    // other providers are named by their Description text.
                    if (errors.Key == EDBProvider.Unknown || errors.Key == EDBProvider.InMemory)
                    {
                        // The verb follows the failure count for the provider: one failure gives
                        // "There is", two give "There are".
                        sb.AppendLine($"There " + (messages.Length == 1 ? "is" : "are") + $" some problems with connecting to database!");
                    }
                    else
                    {
                        sb.AppendLine($"There " + (messages.Length == 1 ? "is" : "are") + $" some problems with connecting to \"{errors.Key.Description()}\" database provider.");
                    }
                    
                    foreach (var exception in messages)
                    {
                        // writeToLog is false here, so single failures are not logged one by one;
                        // the full report is logged once further down.
                        string mesg = GenerateReport(exception, false);
                        sb.AppendLine(" - " + mesg);
                    }
                }

                result = sb.ToString();
            }

            if (writeToLog)
            {
                if (dbTestingResult.IsSuccessful)
                {
                    if (_logData)
                    {
                        this.Log(result, "ConnectionSettings");
                    }
                }
                else
                {
                    // Failures are always logged when writeToLog is set, with AggregateExceptions
                    // attaching the single failure, an AggregateException, or an "Unknown error"
                    // exception.
                    this.LogError(result, dbTestingResult.AggregateExceptions(), "ConnectionSettings");
                }

            }
            
            return result;
        }
        
        /// <summary>
        /// Maps the failure's ResultType to a fixed sentence, inserting AdditionalInfo where the
        /// case uses it. Any EDbError value not listed here throws UnhandledEnumValueException
        /// rather than producing text.
        /// </summary>
        public string GenerateReport(ConnectingFailedException exception, bool writeToLog = false)
        {
            string result;
            switch (exception.ResultType)
            {
                case EDbError.NoConnectionString:
                case EDbError.NoConnectionData:
                    result = "Your current connection string is empty or invalid!";
                    break;
                
                case EDbError.DatabaseAccessDenied:
                    result = $"Database \"{exception.AdditionalInfo}\" denies access.";
                    break;

                case EDbError.InvalidObjectName:
                    result = "Database \"" + exception.AdditionalInfo + "\" is invalid.";
                    break;

                case EDbError.NoConnection:
                    result = "No connection";
                    break;
                
                case EDbError.PasswordExpired:
                    result = "Database password has expired.";
                    break;

                case EDbError.InvalidCredentials:
                    result = "Invalid database login or password.";
                    break;
                
                case EDbError.InvalidConnectionString:
                    result = "Invalid database connection string " + exception.AdditionalInfo + ".";
                    break;
                
                case EDbError.UnknownError:
                    result = "Unknown error.";
                    break;

                default:
                    throw new UnhandledEnumValueException<EDbError>(exception.ResultType);
            }

            // The codes are appended straight after the sentence. For example, UnknownError with
            // codes 18456 and 4060 gives "Unknown error.Error codes: 18456;4060.".
            if (exception.ErrorCodes.Any())
            {
                result += "Error codes: " + exception.ParsedErrorCodes + ".";
            }

            if (writeToLog)
            {
                // Logged as an error with the exception itself attached, so its provider and inner
                // exception go to the log with the text.
                this.LogError(result, exception, "ConnectionSettings");
            }
            
            return result;
        }
    }
}
