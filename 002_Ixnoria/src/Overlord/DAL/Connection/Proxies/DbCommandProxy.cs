using System;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Overlord.DAL.Connection.Proxies
{
    /// <summary>
    /// A command of a LoggingDbConnection: runs on the inner connection's command and reports each
    /// execution, with its duration and error, to the connection's callback.
    /// </summary>
    internal sealed class DbCommandProxy : DbCommand
    {
        /// <summary>
        /// The command reports this wrapper as its connection, not the inner one.
        /// </summary>
        private readonly LoggingDbConnection _connection;
        private readonly DbCommand _command;
        private readonly Action<DbCommandInfo> _onCommandExecuted;
        private DbTransaction _transaction;

        public DbCommandProxy(LoggingDbConnection connection, DbCommand command, Action<DbCommandInfo> onCommandExecuted)
        {
            _connection = connection;
            _command = command;
            _onCommandExecuted = onCommandExecuted;
        }

        public override string CommandText { get => _command.CommandText; set => _command.CommandText = value; }

        public override int CommandTimeout { get => _command.CommandTimeout; set => _command.CommandTimeout = value; }

        public override CommandType CommandType { get => _command.CommandType; set => _command.CommandType = value; }

        public override bool DesignTimeVisible { get => _command.DesignTimeVisible; set => _command.DesignTimeVisible = value; }

        public override UpdateRowSource UpdatedRowSource { get => _command.UpdatedRowSource; set => _command.UpdatedRowSource = value; }

        /// <summary>
        /// The command stays bound to the connection it was created for, so reassigning the
        /// connection throws.
        /// </summary>
        protected override DbConnection DbConnection { get => _connection; set => throw new NotSupportedException(); }

        protected override DbParameterCollection DbParameterCollection => _command.Parameters;

        protected override DbTransaction DbTransaction
        {
            // The getter returns the transaction as the caller set it, which may be the
            // AutomatedDbTransaction wrapper rather than the inner transaction.
            get => _transaction;
            set
            {
                _transaction = value;
                // The inner command runs in the inner transaction.
                _command.Transaction = value is AutomatedDbTransaction automated ? automated.UnderlayingTransaction : value;
            }
        }

        public override void Cancel() => _command.Cancel();

        public override void Prepare() => _command.Prepare();

        protected override DbParameter CreateDbParameter() => _command.CreateParameter();

        public override int ExecuteNonQuery() => Run(() => _command.ExecuteNonQuery());

        public override object ExecuteScalar() => Run(() => _command.ExecuteScalar());

        /// <summary>
        /// The inner reader is returned as is, so the logged duration covers only opening the
        /// reader and not reading its rows.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Run(() => _command.ExecuteReader(behavior));

        public override Task<int> ExecuteNonQueryAsync(CancellationToken cancellationToken) => RunAsync(() => _command.ExecuteNonQueryAsync(cancellationToken));

        public override Task<object> ExecuteScalarAsync(CancellationToken cancellationToken) => RunAsync(() => _command.ExecuteScalarAsync(cancellationToken));

        protected override Task<DbDataReader> ExecuteDbDataReaderAsync(CommandBehavior behavior, CancellationToken cancellationToken)
            => RunAsync(() => _command.ExecuteReaderAsync(behavior, cancellationToken));

        /// <summary>
        /// The inner command is disposed only on explicit disposal, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing) _command.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each execution reports to the callback once on success, or once with the exception on
        /// failure. The timestamp is local wall-clock time at the start, and the duration comes
        /// from the stopwatch. "throw;" rethrows with the original stack.
        /// </summary>
        private T Run<T>(Func<T> execute)
        {
            var timestamp = DateTime.Now;
            var watch = Stopwatch.StartNew();
            try
            {
                var result = execute();
                _onCommandExecuted(new DbCommandInfo(this, timestamp, watch.ElapsedMilliseconds));
                return result;
            }
            catch (Exception ex)
            {
                _onCommandExecuted(new DbCommandInfo(this, timestamp, watch.ElapsedMilliseconds, ex));
                throw;
            }
        }

        /// <summary>
        /// The stopwatch runs until the awaited task completes. A failure while starting the task
        /// and a failure of the task itself are both reported with the exception.
        /// </summary>
        private async Task<T> RunAsync<T>(Func<Task<T>> execute)
        {
            var timestamp = DateTime.Now;
            var watch = Stopwatch.StartNew();
            try
            {
                var result = await execute();
                _onCommandExecuted(new DbCommandInfo(this, timestamp, watch.ElapsedMilliseconds));
                return result;
            }
            catch (Exception ex)
            {
                _onCommandExecuted(new DbCommandInfo(this, timestamp, watch.ElapsedMilliseconds, ex));
                throw;
            }
        }
    }
}
