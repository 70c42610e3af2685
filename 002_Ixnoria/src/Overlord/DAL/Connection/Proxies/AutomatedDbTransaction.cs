/*
 * Wraps a provider DbTransaction so that commit and rollback are logged to
 * StoredDataConnections.log with the database name. Disposing a transaction that was neither
 * committed nor rolled back rolls it back first. IsolationLevel and lifetime-service calls go
 * straight to the wrapped transaction, while DbConnection reports the connection passed to the
 * constructor.
 */
using Ixnoria.Common.Log;
using System;
using System.Data.Common;

namespace Ixnoria.Overlord.DAL.Connection.Proxies
{
    internal sealed class AutomatedDbTransaction : DbTransaction, ILoggable
    {
        private readonly DbTransaction underlayingTransaction;
        private readonly DbConnection _connection;
        /// <summary>
        /// Set only after the wrapped Commit or Rollback returns, so a call that throws leaves it
        /// false and Dispose will still attempt a rollback.
        /// </summary>
        private bool _wasCommitedOrRolledBack;

        public AutomatedDbTransaction(DbTransaction underlayingTransaction, DbConnection connection)
        {
            _connection = connection;
            this.underlayingTransaction = underlayingTransaction;
        }

        public DbTransaction UnderlayingTransaction => underlayingTransaction;

        public override global::System.Data.IsolationLevel IsolationLevel => UnderlayingTransaction.IsolationLevel;

        protected override DbConnection DbConnection => _connection;

        public override void Commit()
        {
            // The null-conditional keeps logging working without a connection; the message then
            // simply ends after the verb.
            this.Log("BEGIN COMMIT " + _connection?.Database, "StoredDataConnections.log");
            UnderlayingTransaction.Commit();
            _wasCommitedOrRolledBack = true;
            this.Log("END COMMIT " + _connection?.Database, "StoredDataConnections.log");
        }

        public override void Rollback()
        {
            this.Log("BEGIN ROLLBACK " + _connection?.Database, "StoredDataConnections.log");
            UnderlayingTransaction.Rollback();
            _wasCommitedOrRolledBack = true;
            this.Log("END ROLLBACK " + _connection?.Database, "StoredDataConnections.log");
        }

        public override Object InitializeLifetimeService()
        {
            return UnderlayingTransaction.InitializeLifetimeService();
        }
        protected override void Dispose(bool disposing)
        {
            // Rolls back automatically only when neither Commit nor Rollback completed, logging
            // the same BEGIN/END pair as an explicit rollback.
            if (!_wasCommitedOrRolledBack) Rollback();

            UnderlayingTransaction?.Dispose();

            base.Dispose(disposing);
        }
    }
}
