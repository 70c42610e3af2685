using System;
using Microsoft.Data.SqlClient;

namespace Ixnoria.Common.DBConnection.Exceptions
{
    /// <summary>
    /// Exception exposing its own Message text and a list of error codes.
    /// </summary>
    public class WrappedDbException : Exception
    {
        private readonly string _message;

        private readonly string[] _errorCodes;

        public override string Message => _message;

        public string[] ErrorCodes => _errorCodes;
    }
}
