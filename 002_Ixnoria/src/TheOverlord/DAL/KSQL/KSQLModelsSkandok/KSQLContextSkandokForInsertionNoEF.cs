/*
 * Queues scanned-document headers (SkanowaneDokumenty) and page descriptions (OpisSkanDok) in
 * memory and writes them to PostgreSQL or SQL Server with plain ADO.NET commands, storing each new
 * row's ID back on its entity. Add puts entities in the queues by their exact generic type, while
 * Find and Set only look at what is still queued and never query the database. SaveChanges drains
 * both queues inside one transaction, headers first. The connection and transaction are opened,
 * committed, rolled back, closed and disposed here only when this context owns them, not when they
 * came from the caller or BeginTransaction handed the transaction out. The command factory and
 * parameter adder are chosen once from the provider, but they read _connection and _transaction
 * each time they are called.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Microsoft.Data.SqlClient;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.KSQL.KSQLModelsSkandok
{
    /// <summary>
    /// <br>KSQLContextSkandokForInsertionNoEF</br>
    /// <br>Provides context which is used for inspecting, inserting and deleting</br>
    /// <br>dataset: OpisSkanDok and SkanowaneDokumenty</br>
    /// </summary>
    public partial class KSQLContextSkandokForInsertionNoEF
        : IDbContext, ILoggable
    {
        /****************************************************************/

        private static readonly Type SKANDOK_ENTITY_TYPE
            = typeof(OpisSkanDok);
        /// <summary>
        /// Add, Find and Set compare typeof(TEntity) with these two types using ==, so only these
        /// exact types match, and any other type, including a derived one, throws
        /// TypeNotSupportedInContextException.
        /// </summary>
        private static readonly Type SKANOWANE_DOKUMENTY_ENTITY_TYPE 
            = typeof(SkanowaneDokumenty);

        /// <summary>
        /// The command text is the table's INSERT with the values as parameters, named as
        /// KSQLContextSkandok maps the columns; the factory appends the provider ending to it.
        /// </summary>
        private static readonly string INSERT_SKANDOK_SELECT_ID
            = "INSERT INTO \"OpisSkanDok\" (\"IdSkanDok\", \"NrStrony\", \"Rys\", \"Szer\", \"Wys\", \"Format\", \"NazwaPliku\", \"Rozmiar\", \"UUID\", \"DataMod\") "
            + "VALUES (@id_skandok, @nrstrony, @rys, @szer, @wys, @format, @nazwapliku, @rozmiar, @uuid, @datamod)";
        /// <summary>
        /// The ID column is left out because the database assigns it, and the provider ending
        /// appended by the factory returns it.
        /// </summary>
        private static readonly string INSERT_SKANOWANE_DOKUMENTY_SELECT_ID
            = "INSERT INTO \"SkanowaneDokumenty\" (\"IdWlas\", \"Typ\", \"Nazwa\", \"DataDok\", \"DataSkan\", \"SprSygn\", \"FormatObrazu\", \"IdPracownika\", \"Kod\") "
            + "VALUES (@idwlas, @typ, @nazwa, @datadok, @dataskan, @sprsygn, @formatobrazu, @idpracownika, @kod)";

        /// <summary>
        /// This evaluates to " RETURNING "ID" ; ", so a PostgreSQL insert returns its new id as a
        /// scalar.
        /// </summary>
        private static readonly string ENDING_POSTGRES =
            " RETURNING \""
            + nameof(KSQLModelsSkandok.OpisSkanDok.ID)
            + "\" ; ";

        // this differs from above because this is SQL Server ending phrase.
        private static readonly string ENDING_MSSQL =
            $" SELECT CAST(SCOPE_IDENTITY() AS INT);";
        
        /****************************************************************/


        private partial class TypeNotSupportedInContextException 
            : Exception
        {
            /// <summary>
            /// Appends the type name to a fixed prefix; for typeof(string).Name this gives
            /// "Underlying type is not supported in this context: String".
            /// </summary>
            private static string GetMsg ( string entityName )
            {
                return "Underlying type is not supported in this context: " + entityName;
            }
        }
        
        /****************************************************************/

        private readonly bool _useExternalConnection;

        /// <summary>
        /// PostgreSQL selects the Npgsql types, and every other value selects the SqlClient types,
        /// both here and in EnsureConnectionExists.
        /// </summary>
        private readonly EDBProvider _dbProvider;
        /// <summary>
        /// Built once, but the lambdas read _connection and _transaction each time they run, so
        /// they pick up the connection and transaction that SaveChanges sets up later.
        /// </summary>
        private readonly Func<string, DbCommand> _dbCommandFactory;
        /// <summary>
        /// Adds a named parameter to a command, sending a null value as DBNull.Value.
        /// </summary>
        private readonly Action<DbCommand, string, object> _dbCommandParamAdder;

        /// <summary>
        /// Stays null until EnsureConnectionExists creates it, unless the second constructor
        /// supplies the caller's connection.
        /// </summary>
        private DbConnection? _connection = null;
        private DbTransaction? _transaction = null;

        /// <summary>
        /// Set by UseTransaction; while it is true, SaveChanges and Dispose never begin, commit,
        /// roll back or dispose the transaction.
        /// </summary>
        private bool _useExternalTransaction = false;
        /// <summary>
        /// Set by BeginTransaction and never reset, so from then on the caller holding the
        /// transaction has to commit it.
        /// </summary>
        private bool _transactionExportedOutside = false;

        /****************************************************************/

        /// <summary>
        /// Basic constructor
        /// </summary>
        /// <param name="info">Database connection data</param>
        public KSQLContextSkandokForInsertionNoEF(
            DatabaseInfo info,
            EDBProvider dbProvider
        )
        {
            // These defaults describe a context that owns both its connection and its transaction;
            // the second constructor overrides the connection flag after this body runs.
            this._useExternalConnection = false;

            this._connection = null;
            this._transaction = null;

            this._useExternalTransaction = false;
            this._transactionExportedOutside = false;

            this.OpisSkanDok = new Queue<OpisSkanDok>();
            this.SkanowaneDokumenty = new Queue<SkanowaneDokumenty>();

            this.DatabaseInfo = info;
            this._dbProvider = dbProvider;
            // Both delegates branch on _dbProvider, so they are built only after it has been
            // assigned.
            this._dbCommandFactory = GetCommandFactory();
            this._dbCommandParamAdder = GetCommandParamAdder();
        }

        /// <summary>
        /// Constructor using external connection
        /// </summary>
        /// <param name="info">Database connection data</param>
        /// <param name="connection">Opened SQLConnection</param>
        public KSQLContextSkandokForInsertionNoEF(
            DatabaseInfo info,
            EDBProvider dbProvider,
            DbConnection connection
        ) : this(info, dbProvider)
        {
            // Because the connection is caller-owned, SaveChanges neither opens nor closes it and
            // Dispose leaves it alone, so it must already be open when commands run.
            this._useExternalConnection = true;
            this._connection = connection;
        }


        /****************************************************************/


        public DbConnection Connection => this.EnsureConnectionExists();

        /// <summary>
        /// The database connection data for this context
        /// </summary>
        public DatabaseInfo DatabaseInfo { get; }

        /// <summary>
        /// List of OpisSkanDok to insert at next call of SaveChanges
        /// </summary>
        public Queue<OpisSkanDok> OpisSkanDok { get; }

        /// <summary>
        /// List of SkanowaneDokumenty to insert at next call of SaveChanges
        /// </summary>
        public Queue<SkanowaneDokumenty> SkanowaneDokumenty { get; }


        /****************************************************************/


        /// <summary>
        /// Add new entitiy to the actual table
        /// </summary>
        /// <typeparam name="TEntity">The type of entity</typeparam>
        /// <param name="entity">The new entity</param>
        public void Add<TEntity>(TEntity entity)
            where TEntity : class
        {
            // The match uses the type argument, not entity.GetType(), so Add<object>(doc) throws
            // even when doc is an OpisSkanDok.
            Type entityType = typeof(TEntity);
            // C# does not allow a direct cast from a type parameter to a class type, so the entity
            // is viewed as object before the casts below.
            Object entityGeneric = entity;

            if (SKANDOK_ENTITY_TYPE == entityType)
            {
                this.OpisSkanDok.Enqueue((OpisSkanDok)entityGeneric);
            }
            else if (SKANOWANE_DOKUMENTY_ENTITY_TYPE == entityType)
            {
                this.SkanowaneDokumenty.Enqueue((SkanowaneDokumenty)entityGeneric);
            }
            else 
            {
                throw new TypeNotSupportedInContextException(entityType.Name);
            }
        }

        /// <summary>
        /// Find a OpisSkanDok/SkanowaneDokumenty with specyfic ID
        /// </summary>
        /// <typeparam name="TEntity">Must be OpisSkanDok/SkanowaneDokumenty</typeparam>
        /// <param name="keyValues">Must be integer (serial)</param>
        /// <returns>OpisSkanDok/SkanowaneDokumenty if was found, otherwise NULL</returns>
        /// <exception cref="TypeNotSupportedInContextException">Entity is not supported</exception>
        public TEntity? Find<TEntity>(
            params object[] keyValues
        ) where TEntity : class
        {
            Type entityType = typeof ( TEntity );
            
            Object? entityGeneric;

            if (SKANDOK_ENTITY_TYPE == entityType)
            {
                // Only the pending queue is searched, so an entity already saved (and dequeued) is
                // not found. ID.Equals(object) needs each key boxed as the same type as ID, so a
                // key of another numeric type does not match, and the first queued match in Add
                // order wins.
                entityGeneric = this.OpisSkanDok.FirstOrDefault(x => keyValues.Any(y => x.ID.Equals(y)));
            }
            else if (SKANOWANE_DOKUMENTY_ENTITY_TYPE == entityType)
            {
                entityGeneric = this.SkanowaneDokumenty.FirstOrDefault(x => keyValues.Any(y => x.ID.Equals(y)));
            }
            else
            {
                throw new TypeNotSupportedInContextException(entityType.Name);
            }

            // Null when no queued entity matched any key.
            return (TEntity?)entityGeneric;
        }

        /// <summary>
        /// Get the table
        /// </summary>
        /// <typeparam name="TEntity">Table datatype</typeparam>
        /// <returns>IQueryable result</returns>
        /// <exception cref="TypeNotSupportedInContextException"></exception>
        public IQueryable<TEntity> Set<TEntity>()
            where TEntity : class
        {
            Type entityType = typeof(TEntity);

            IQueryable<TEntity> queueQueryable;

            if (SKANDOK_ENTITY_TYPE == entityType)
            {
                // AsQueryable wraps the live queue, so queries run in memory over pending entities
                // each time they are enumerated and see later Add and SaveChanges changes; the
                // cast holds because the check above proved TEntity is OpisSkanDok.
                queueQueryable = (IQueryable<TEntity>)this.OpisSkanDok.AsQueryable();
            }
            else if (SKANOWANE_DOKUMENTY_ENTITY_TYPE == entityType)
            {
                queueQueryable = (IQueryable<TEntity>)this.SkanowaneDokumenty.AsQueryable();
            }
            else
            {
                throw new TypeNotSupportedInContextException(entityType.Name);
            }

            return queueQueryable;
        }

        /// <summary>
        /// Save all changes made in context to database
        /// </summary>
        /// <returns>
        /// The number of state entries written to the database.
        /// </returns>
        public int SaveChanges()
        {
            // Counts one per inserted row; for example, two headers and three pages queued give 5.
            int changedCount = 0;

            try
            {
                // Creates an owned connection if needed, so the Open below and the command factory
                // have one to use.
                this.EnsureConnectionExists();
                // The connection is opened only when this context owns it; an external connection
                // is used in whatever state the caller left it.
                this.PerformOperationOnConnectionIfAllowed(c => c.Open());
                // A transaction is begun only when none came from UseTransaction and none was
                // handed out; otherwise commands join the existing _transaction (the lambda
                // ignores its argument).
                this.PerformOperationOnTransactionIfAllowed(
                    t => this._transaction = this._connection.BeginTransaction()
                );

                // All headers are inserted before any page description, and within each table rows
                // go in Add order.
                while (this.SkanowaneDokumenty.Count > 0)
                {
                    // Dequeuing comes before executing, so after a failure the written entities
                    // and the failing one are gone from the queue, while later ones stay queued.
                    SkanowaneDokumenty dok = this.SkanowaneDokumenty.Dequeue();
                    // A new command per row, bound to the connection and transaction current at
                    // this moment.
                    DbCommand commandOrdersSelect = 
                        this._dbCommandFactory( INSERT_SKANOWANE_DOKUMENTY_SELECT_ID );

                    this._dbCommandParamAdder(commandOrdersSelect, "idwlas", dok.IdWlas);
                    this._dbCommandParamAdder(commandOrdersSelect, "typ", dok.Typ);
                    // A null string is sent as an empty string rather than NULL; nulls of other
                    // kinds become DBNull in the parameter adder.
                    this._dbCommandParamAdder(commandOrdersSelect, "nazwa", dok.Nazwa ?? string.Empty);
                    this._dbCommandParamAdder(commandOrdersSelect, "datadok", dok.DataDok);
                    this._dbCommandParamAdder(commandOrdersSelect, "dataskan", dok.DataSkan);
                    this._dbCommandParamAdder(commandOrdersSelect, "sprsygn", dok.SprSygn ?? string.Empty);
                    this._dbCommandParamAdder(commandOrdersSelect, "formatobrazu", dok.FormatObrazu);
                    this._dbCommandParamAdder(commandOrdersSelect, "idpracownika", dok.IdPracownika);
                    this._dbCommandParamAdder(commandOrdersSelect, "kod", dok.Kod ?? string.Empty);

                    // The scalar is the new identity, from RETURNING on PostgreSQL or from
                    // SCOPE_IDENTITY() cast to INT on SQL Server.
                    dok.ID = Convert.ToInt32 (  
                        commandOrdersSelect.ExecuteScalar()
                    );
                    changedCount++;
                }
                while (this.OpisSkanDok.Count > 0)
                {
                    OpisSkanDok dok = this.OpisSkanDok.Dequeue();
                    DbCommand commandOrderNotesSelect = 
                        this._dbCommandFactory( INSERT_SKANDOK_SELECT_ID );

                    this._dbCommandParamAdder(commandOrderNotesSelect, "id_skandok", dok.IdSkanDok);
                    this._dbCommandParamAdder(commandOrderNotesSelect, "nrstrony", dok.NrStrony);
                    // A null image is sent as an empty byte array instead of NULL.
                    this._dbCommandParamAdder(commandOrderNotesSelect, "rys", dok.Rys ?? Array.Empty<byte>());
                    this._dbCommandParamAdder(commandOrderNotesSelect, "szer", dok.Szer);
                    this._dbCommandParamAdder(commandOrderNotesSelect, "wys", dok.Wys);
                    this._dbCommandParamAdder(commandOrderNotesSelect, "format", dok.Format);
                    this._dbCommandParamAdder(commandOrderNotesSelect, "nazwapliku", dok.NazwaPliku ?? string.Empty);
                    this._dbCommandParamAdder(commandOrderNotesSelect, "rozmiar", dok.Rozmiar);
                    this._dbCommandParamAdder(commandOrderNotesSelect, "uuid", dok.Uuid);
                    this._dbCommandParamAdder(commandOrderNotesSelect, "datamod", dok.DataMod);

                    dok.ID = (
                        Convert.ToInt32(
                            commandOrderNotesSelect.ExecuteScalar()
                        )
                    );
                    changedCount++;
                }

                // Commit and close happen only for an owned transaction and connection; with
                // external ones the caller must commit and close.
                this.PerformOperationOnTransactionIfAllowed(t => t.Commit());
                this.PerformOperationOnConnectionIfAllowed(c => c.Close());
            }
            catch
            {
                // The null-conditional calls cover failures that happened before the transaction
                // or connection existed; only an owned, still-open connection is closed.
                this.PerformOperationOnTransactionIfAllowed(t => t?.Rollback());
                this.PerformOperationOnConnectionIfAllowed(c =>
                {
                    if (c?.State == ConnectionState.Open)
                        c.Close();
                });
                // Rethrows the original exception, so no count is returned and owned rows written
                // so far are rolled back.
                throw;
            }

            return changedCount;
        }

        /// <summary>
        /// Without UseTransaction, each call begins a new transaction on _connection as it is, so
        /// that connection must already exist and be open. The flag set here stops SaveChanges and
        /// Dispose from committing, rolling back or disposing it, and after UseTransaction the
        /// external transaction is returned instead.
        /// </summary>
        public DbTransaction BeginTransaction()
        {
            this._transactionExportedOutside = true;
            if (!this._useExternalTransaction)
            {
                this._transaction = this._connection.BeginTransaction();
            }
            return this._transaction;
        }

        /// <summary>
        /// Only owned objects are disposed, and clearing the queues drops any entities not yet
        /// saved; any exception is passed to LogError instead of being thrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                this.PerformOperationOnTransactionIfAllowed(t => t?.Dispose());
                this.PerformOperationOnConnectionIfAllowed(c => c?.Dispose());
                
                OpisSkanDok.Clear();
                SkanowaneDokumenty.Clear();
            }
            catch (Exception ex)
            {
                this.LogError(ex);
            }
        }

        /// <summary>
        /// Ensures that database used is proper one
        /// </summary>
        public void EnsureProperDatabase()
        {
            // Creates the connection if needed, then switches database only when the wanted name
            // is not blank and differs from the current one.
            DbConnection conn = this.EnsureConnectionExists();
            String currentDatabase = conn.Database ?? String.Empty;
            String wantedDatabase = this.DatabaseInfo?.Name ?? String.Empty;
            // string.Equals is ordinal, so a name that differs only in letter case, such as "skan"
            // against "Skan", still calls ChangeDatabase.
            if (!currentDatabase.Equals(wantedDatabase) && !String.IsNullOrWhiteSpace(wantedDatabase))
            {
                conn.ChangeDatabase(wantedDatabase);
            }
        }

        /// <summary>
        /// From here on, SaveChanges runs its commands in this transaction and leaves committing,
        /// rollback and disposal to the caller; the connection itself is not changed.
        /// </summary>
        public void UseTransaction(DbTransaction transaction)
        {
            this._transaction = transaction;
            this._useExternalTransaction = true;
        }


        /****************************************************************/


        private DbConnection EnsureConnectionExists()
        {
            // Creates a connection at most once, and only when none was supplied; it is not opened
            // here.
            if (!this._useExternalConnection && this._connection == null)
            {
                String connectionString = this.DatabaseInfo.ConnectionString;

                // Any provider value other than PostgreSQL gets a SqlConnection.
                if (this._dbProvider == EDBProvider.PostgreSQL)
                {
                    this._connection = new NpgsqlConnection(connectionString);
                }
                else
                {
                    this._connection = new SqlConnection(connectionString);
                }
            }

            return this._connection;
        }

        /// <summary>
        /// The casts need _connection and _transaction to be the provider's own types; a null
        /// transaction casts without error.
        /// </summary>
        private Func<string, DbCommand> GetCommandFactory()
        =>
            this._dbProvider == EDBProvider.PostgreSQL
            ? (query =>
                new NpgsqlCommand(
                    query + ENDING_POSTGRES,
                    (NpgsqlConnection)this._connection,
                    (NpgsqlTransaction)this._transaction
                ))
            : query =>
                new SqlCommand(
                    query + ENDING_MSSQL,
                    (SqlConnection)this._connection,
                    (SqlTransaction)this._transaction
                );

        /// <summary>
        /// Parameter names are passed without '@', and both providers match them to the @-prefixed
        /// placeholders in the command text.
        /// </summary>
        private Action<DbCommand, string, object> GetCommandParamAdder()
        =>
            this._dbProvider == EDBProvider.PostgreSQL
            ? ((cmd, paramName, value) =>
                ((NpgsqlCommand)cmd).Parameters.Add(
                    new NpgsqlParameter(paramName, value ?? DBNull.Value)
                ))
            : (cmd, paramName, value) =>
                ((SqlCommand)cmd).Parameters.Add(
                    new SqlParameter(paramName, value ?? DBNull.Value)
                );

        /// <summary>
        /// Skips the action for a caller's connection, so it is never opened, closed or disposed
        /// here.
        /// </summary>
        private void PerformOperationOnConnectionIfAllowed(
            Action<DbConnection> operation
        )
        {
            if(!this._useExternalConnection)
                operation.Invoke(this._connection);
        }

        /// <summary>
        /// The action runs only for a transaction this context owns and has not handed out, and it
        /// receives _transaction, which may be null.
        /// </summary>
        private void PerformOperationOnTransactionIfAllowed(
            Action<DbTransaction> operation
        )
        {
            if(!this._useExternalTransaction && !this._transactionExportedOutside)
                operation.Invoke(this._transaction);
        }

        /// <exception cref="NotImplementedException" />
        public void Remove<TEntity>(TEntity entity)
            where TEntity : class
        {
            throw new NotImplementedException();
        }

        /// <exception cref="NotImplementedException" />
        public void RemoveRange<TEntity>(IEnumerable<TEntity> entities)
            where TEntity : class
        {
            throw new NotImplementedException();
        }

        /// <summary>
        /// Runs the action directly, with no connection or transaction around it; a null action
        /// does nothing.
        /// </summary>
        public void ExecuteOperation(Action operation)
        {
            operation?.Invoke();
        }
    }
}
