/*
 * Holds a snapshot of one executed database command: its timing, database name, command type,
 * text, any exception, and each parameter's type, name and value. The constructor reads all of
 * this from the DbCommand at once, so the command's text and parameter list are copied at that
 * moment. LoggingDbConnection's callback formats these values into log text.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Ixnoria.Overlord.DAL.Connection.Proxies
{
    public sealed class DbCommandInfo
    {
        private readonly DbCommandParamInfo[] _parameters;
        /// <summary>
        /// The logging callback prints this as milliseconds; the constructor stores whatever value
        /// the caller measured.
        /// </summary>
        private readonly long duration;
        private readonly DateTime timestamp;
        private readonly String databaseName;
        private readonly String commandType;
        private readonly String commandText;
        private readonly Exception executionError;



        internal DbCommandInfo(DbCommand command, DateTime timestamp, long duration, Exception executionError = null)
        {
            this.timestamp = timestamp;
            this.duration = duration;
            // Requires command.Connection to be set. The name is read here, so a later
            // ChangeDatabase does not alter it.
            databaseName = command.Connection.Database;
            commandType = command.CommandType.ToString();
            commandText = command.CommandText;
            this.executionError = executionError;

            var parameters = new List<DbCommandParamInfo>();

            // The cast is needed because DbParameterCollection is non-generic; the array keeps the
            // parameters in collection order.
            foreach (DbParameter parameter in command.Parameters)
            {
                parameters.Add(new DbCommandParamInfo(
                    parameterType: parameter.DbType.ToString(),
                    parameterName: parameter.ParameterName,
                    parameterValue: parameter.Value
                    ));
            }

            _parameters = parameters.ToArray();
        }

        public long Duration => duration;

        public DateTime Timestamp => timestamp;

        public String DatabaseName => databaseName;

        public String CommandType => commandType;

        public String CommandText => commandText;

        public Exception ExecutionError => executionError;

        /// <summary>
        /// True exactly when no exception was passed in, since the default argument null means
        /// success.
        /// </summary>
        public Boolean IsOk => ExecutionError == null;

        public IReadOnlyCollection<DbCommandParamInfo> Parameters => _parameters;
    }
}
