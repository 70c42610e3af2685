/*
 * Describes one failed attempt to connect to a database provider: the provider, a classified error
 * type, extra detail such as a database name, and any server error codes. The underlying failure
 * becomes the inner exception. The message and the joined code string are built once in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Ixnoria.Common.DBConnection.ErrorAnalyzers;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Utils;

namespace Ixnoria.Common.DBConnection.Exceptions
{
    public class ConnectingFailedException : Exception
    {
        private readonly string _message;

        private readonly EDBProvider _provider;

        private readonly EDbError _resultType;

        private readonly string _additionalInfo;

        private readonly string[] _errorCodes;
        
        /// <summary>
        /// Holds the codes joined with ";", or "no codes" when there are none.
        /// </summary>
        private readonly string _parsedErrodCodes;

        
        /// <summary>
        /// Null goes to the base message because Message is overridden to return the text built
        /// below.
        /// </summary>
        public ConnectingFailedException(
            EDBProvider provider,
            string additionalInfo,
            EDbError resultType,
            Exception actualException,
            IEnumerable<string> errorCodes = null) : base(null, actualException)
        {
            _provider = provider;
            _resultType = resultType;
            _additionalInfo = additionalInfo;
            _errorCodes = errorCodes.ToArraySafe();
            // This reads the ErrorCodes property, so it must come after _errorCodes is assigned.
            _parsedErrodCodes = ErrorCodes.Any() ? string.Join(";", ErrorCodes) : "no codes";

            // For example, codes 18456 and 4060 give a message ending in: database provider:
            // "18456;4060".
            _message = $"Error while connecting to \"{Provider.Description()}\" database provider: \"" + _parsedErrodCodes + "\".";
        }

        public override string Message => _message;

        public EDBProvider Provider => _provider;

        public EDbError ResultType => _resultType;

        public string AdditionalInfo => _additionalInfo;

        public string[] ErrorCodes => _errorCodes;

        public string ParsedErrorCodes => _parsedErrodCodes;
    }
}
