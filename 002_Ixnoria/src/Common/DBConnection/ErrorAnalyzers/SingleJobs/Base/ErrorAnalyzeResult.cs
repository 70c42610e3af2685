/*
 * Holds the outcome of analyzing one database error: either a specified error with its type,
 * message and provider flag, or an empty result where nothing was specified.
 */
namespace Ixnoria.Common.DBConnection.ErrorAnalyzers.SingleJobs.Base
{
    public class ErrorAnalyzeResult
    {
        private readonly bool _errorSpecified;
        private readonly EDbError _errorType;
        private readonly string _errorMessage;
        private readonly bool _givesAwayProvider;

        public ErrorAnalyzeResult(EDbError errorType, string errorMessage, bool givesAwayProvider)
        {
            _errorSpecified = true;
            _errorType = errorType;
            _errorMessage = errorMessage;
            _givesAwayProvider = givesAwayProvider;
        }

        /// <summary>
        /// With no error specified, ErrorType still reads NoConnectionString, so only
        /// ErrorSpecified tells this empty result apart from a real NoConnectionString error.
        /// </summary>
        public ErrorAnalyzeResult()
        {
            _errorSpecified = false;
            _errorType = EDbError.NoConnectionString;
            _errorMessage = null;
            _givesAwayProvider = false;
        }

        public bool ErrorSpecified => _errorSpecified;
        public EDbError ErrorType => _errorType;
        public string ErrorMessage => _errorMessage;
        public bool GivesAwayProvider => _givesAwayProvider;
    }
}
