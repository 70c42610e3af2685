using System;
using System.Data;
using System.Data.Common;



namespace Ixnoria.Overlord.DAL.Connection.Proxies
{
    public class AutomatedDbConnection : LoggingDbConnection
    {
        public AutomatedDbConnection(DbConnection connection, bool useDefaultLog,
            Action<string>[] additionalLogSinks) : base(connection, useDefaultLog, additionalLogSinks) { }

        /// <summary>
        /// A closed connection is opened here, so callers can begin a transaction without opening
        /// it first.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (this.State == ConnectionState.Closed)
            {
                this.Open();
            }

            // The returned transaction is wrapped and given the inner connection rather than this
            // wrapper.
            return new AutomatedDbTransaction(base.BeginDbTransaction(isolationLevel), this._connection);
        }

        public override void ChangeDatabase(string databaseName)
        {
            // Switching databases is rejected outright on this connection.
            throw new NotSupportedException("Nie zaimplementowano zmiany bazy danych");
        }
    }
}
