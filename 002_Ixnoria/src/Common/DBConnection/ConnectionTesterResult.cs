/*
 * Holds the outcome of one database connection attempt: whether it succeeded, which provider and
 * connection string were used, and the connection failures collected along the way.
 * AggregateExceptions turns those failures into one exception, which the report generator passes
 * to the error log.
 */
using System;
using System.Linq;
using Ixnoria.Common.DBConnection.Exceptions;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.DBConnection
{
    public class ConnectionTesterResult
    {
        private readonly bool _isSuccessful;

        private readonly EDBProvider _dbProvider;

        private readonly ConnectingFailedException[] _errors;

        private readonly string _connectionString;

        public ConnectionTesterResult(bool isSuccessful, EDBProvider dBProvider, string connectionString,
                                      ConnectingFailedException[] errors)
        {
            _isSuccessful = isSuccessful;
            _dbProvider = dBProvider;
            _connectionString = connectionString;
            _errors = errors.ToArraySafe();
        }

        public bool IsSuccessful => _isSuccessful;

        public EDBProvider DBProvider => _dbProvider;

        public ConnectingFailedException[] Errors => _errors;

        public string ConnectionString => _connectionString;

        /// <summary>
        /// Null entries are dropped first. One remaining failure is returned as it is, and two or
        /// more are wrapped in an AggregateException; for example, [e1, null, e2] yields an
        /// AggregateException holding e1 and e2. When nothing remains, including when Errors is
        /// null, a plain "Unknown error" exception is returned.
        /// </summary>
        public Exception AggregateExceptions()
        {
            var exceptions = Errors?.Where(x => x != null).ToArray() ?? Array.Empty<ConnectingFailedException>();
            if (exceptions.Length == 1)
            {
                return exceptions.Single();
            }
            
            if (exceptions.Length > 1)
            {
                const string errorMessage = "Wrong connection settings!";
                Exception[] innerExceptions = exceptions;
                return new AggregateException(errorMessage, innerExceptions);
            }

            return new Exception("Unknown error");
        }
    }
}
