/*
 * Wraps any exception as a DbException and keeps its message together with the error codes the
 * database client reported. Callers can then read codes the same way from SQL Server, PostgreSQL
 * or other ADO.NET failures.
 */
using System;
using System.Data.Common;
using System.Linq;
using Microsoft.Data.SqlClient;
using Npgsql;

namespace Ixnoria.Common.DBConnection.Exceptions
{
    public class WrappedDbException : DbException
    {
        private readonly string _message;

        private readonly string[] _errorCodes;

        /// <summary>
        /// Keeps the failure's message and the server's error codes: SQL Server error numbers, PostgreSQL SQLSTATE codes.
        /// </summary>
        public WrappedDbException(Exception exception) : base(exception.Message, exception)
        {
            _message = exception.Message;
            // Arms are checked in order, so the SqlException and PostgresException cases take
            // priority over the generic DbException case. Repeated SQL Server numbers collapse:
            // two errors numbered 18456 give one code. An exception with no code gives an empty
            // array.
            _errorCodes = exception switch
            {
                SqlException sqlException => sqlException.Errors.Cast<SqlError>().Select(x => x.Number.ToString()).Distinct().ToArray(),
                PostgresException postgresException => new[] { postgresException.SqlState },
                DbException dbException when dbException.SqlState != null => new[] { dbException.SqlState },
                _ => Array.Empty<string>()
            };
        }

        /// <summary>
        /// Returns the wrapped exception's message captured at construction.
        /// </summary>
        public override string Message => _message;

        public string[] ErrorCodes => _errorCodes;
    }
}
