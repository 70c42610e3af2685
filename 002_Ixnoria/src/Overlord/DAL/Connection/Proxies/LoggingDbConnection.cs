/*
 * Decorates a provider DbConnection. Connection properties, open and close, schema queries,
 * transactions and enlistment go straight to the wrapped connection, while each command created
 * through it is wrapped in DbCommandProxy together with a callback. The callback is built once in
 * the constructor and turns a DbCommandInfo into a multi-line text block. It writes that text to
 * the default log, to each extra sink, or to both. Failed commands are logged as errors to
 * StoredDataConnections.log and successful ones to QueryLogs.log. Disposing the wrapper also
 * disposes the wrapped connection.
 */
using Ixnoria.Common.Log;
using System;
using System.Data.Common;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;

namespace Ixnoria.Overlord.DAL.Connection.Proxies
{
    public class LoggingDbConnection : DbConnection, ILoggable
    {
        protected readonly DbConnection _connection;
        private readonly Action<DbCommandInfo> _onCommandExecuted;

        internal LoggingDbConnection(DbConnection connection, Boolean useDefaultLog, Action<String>[] additionalLogSinks)
        {
            _connection = connection;
            // The lambda captures useDefaultLog and additionalLogSinks, so the logging targets
            // stay fixed for this connection's lifetime.
            _onCommandExecuted = info =>
            {
                // Skips building the text entirely when there is nowhere to write it.
                if (!useDefaultLog && additionalLogSinks.Length == 0)
                    return;
                StringBuilder bld = new StringBuilder();
                bld.AppendLine();
                bld.AppendLine("Database command" + (info.IsOk ? " executed" : " FAILED"));
                bld.AppendLine(info.CommandText);
                bld.AppendLine("Database: " + info.DatabaseName);
                // Each parameter renders as its type, name and quoted value, for example Int32
                // @id='5', and the parameters are joined with commas. With no parameters, nothing
                // follows the label.
                bld.AppendLine("Parameters: " + String.Join(", ", info.Parameters.Select(x => $"{x.ParameterType} {x.ParameterName}='{x.ParameterValue}'")));
                bld.AppendLine("Duration: " + info.Duration.ToString() + " MS");

                var isError = false;
                if (!info.IsOk)
                {
                    isError = true;
                    // Exception.ToString includes the message and stack trace, so the full failure
                    // detail goes into the same block.
                    bld.AppendLine(info.ExecutionError.ToString());
                }

                var logLines = bld.ToString();
                if (useDefaultLog)
                {
                    if (isError)
                    {
                        // Failures go through LogError with the exception itself, in addition to
                        // the text that already contains it.
                        this.LogError(logLines, info.ExecutionError, "StoredDataConnections.log");
                    }
                    else
                    {
                        this.Log(logLines, "QueryLogs.log");
                    }
                }
                // Extra sinks receive the same text for both successes and failures, whether or
                // not the default log is used.
                foreach (var log in additionalLogSinks)
                    log(logLines);
            };
        }

        public override string ConnectionString
        {
            get => _connection.ConnectionString;
            set => _connection.ConnectionString = value;
        }
        public DbConnection UnderlayingDbConnection => _connection;

        public override int ConnectionTimeout => _connection.ConnectionTimeout;

        public override string Database => _connection.Database;

        public override string DataSource => _connection.DataSource;

        public override string ServerVersion => _connection.ServerVersion;

        public override System.Data.ConnectionState State => _connection.State;

        public Action<DbCommandInfo> OnCommandExecuted => _onCommandExecuted;

        protected override bool CanRaiseEvents => true;

        public override void ChangeDatabase(string databaseName)
        {
            _connection.ChangeDatabase(databaseName);
        }

        public override void Close()
        {
            _connection.Close();
        }

        public override void Open()
        {
            _connection.Open();
        }

        public override Task OpenAsync(CancellationToken cancellationToken)
        {
            return _connection.OpenAsync(cancellationToken);
        }

        public override void EnlistTransaction(System.Transactions.Transaction transaction)
        {
            _connection.EnlistTransaction(transaction);
        }

        public override System.Data.DataTable GetSchema()
        {
            return _connection.GetSchema();
        }

        public override System.Data.DataTable GetSchema(string collectionName)
        {
            return _connection.GetSchema(collectionName);
        }

        public override System.Data.DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            return _connection.GetSchema(collectionName, restrictionValues);
        }

        public override object InitializeLifetimeService()
        {
            return _connection.InitializeLifetimeService();
        }

        protected override DbTransaction BeginDbTransaction(System.Data.IsolationLevel isolationLevel)
        {
            // Returns the provider's own transaction rather than an AutomatedDbTransaction, so the
            // commit logging and automatic rollback do not apply to transactions begun here.
            return _connection.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            // Every command created here wraps a fresh provider command and receives this wrapper
            // and the logging callback.
            return new DbCommandProxy(this, _connection.CreateCommand(), OnCommandExecuted);
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed disposal disposes the wrapped connection, which this wrapper treats as
            // its own.
            if (disposing) _connection.Dispose();

            base.Dispose(disposing);
        }
    }
}
