/*
 * Entity Framework Core context for the Ixnoria model that also implements the IDbContext contract
 * returned by the factory. The constructor records a DatabaseInfo, a provider choice and an
 * optional existing connection. OnConfiguring later turns these into Npgsql or SQL Server options,
 * using the connection when one was given and the info's connection string otherwise. Connection,
 * transaction, set and add operations go through a ContextManagementHelper built around this same
 * instance. EnsureProperDatabase uses that helper to point the connection at the database named in
 * the info.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using System;
using System.Data.Common;
using System.Linq;
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Data;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Npgsql.EntityFrameworkCore.PostgreSQL;
using IDbContext = Ixnoria.TheOverlord.DAL.Common.Interfaces.IDbContext;

namespace Ixnoria.TheOverlord.DAL.Common.DbContextsManagement
{
    public class IxnoriaContextOverlordStyle : IxnoriaContext, IDbContext
    {
        private readonly string _connectionString;
        private readonly EDBProvider _dbProvider;
        /// <summary>
        /// Holds this same instance; its constructor only stores the reference, so building it
        /// before configuration does no database work.
        /// </summary>
        private readonly ContextManagementHelper _managementHelper;
        private readonly DbConnection _connection;
        /// <summary>
        /// Decided once, from whether a connection was passed; OnConfiguring uses it to choose
        /// between the connection and the connection string for either provider.
        /// </summary>
        private readonly bool _useConnection;
        private readonly bool _disableTracking;

        public IxnoriaContextOverlordStyle(DatabaseInfo info, EDBProvider dbProvider, bool disableTracking)
            : this(info, dbProvider, null, disableTracking)
        { }

        public IxnoriaContextOverlordStyle(DatabaseInfo info, EDBProvider dbProvider, DbConnection connection, bool disableTracking)
        {
            this.DatabaseInfo = info;
            this._dbProvider = dbProvider;
            this._connection = connection;
            this._useConnection = connection != null;
            // Read here in the constructor, so info must not be null even when a connection is
            // supplied.
            this._connectionString = info.ConnectionString;
            this._managementHelper = new ContextManagementHelper(this);
            this._disableTracking = disableTracking;
        }

        /// <summary>
        /// Comes from EF, so it is the passed connection when one was supplied.
        /// </summary>
        public DbConnection Connection => this._managementHelper.Connection;

        public DatabaseInfo DatabaseInfo { get; }

        public DbTransaction BeginTransaction()
        {
            return this._managementHelper.BeginTransaction();
        }

        public void EnsureProperDatabase()
        {
            this._managementHelper.EnsureProperDatabase(this.DatabaseInfo.Name);
        }

        public void UseTransaction(DbTransaction transaction)
        {
            this._managementHelper.UseTransaction(transaction);
        }

        /// <summary>
        /// Returns the DbSet typed only as IQueryable.
        /// </summary>
        public IQueryable<TEntity> Set<TEntity>() where TEntity : class
        {
            return this._managementHelper.Set<TEntity>();
        }

        public new void Remove<TEntity>(TEntity entity) where TEntity : class
        {
            base.Remove(entity);
        }

        public new void RemoveRange<TEntity>(System.Collections.Generic.IEnumerable<TEntity> entities) where TEntity : class
        {
            // The sequence is enumerated once into an array before EF removes the entities.
            base.RemoveRange(entities.ToArray());
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            // When options were already configured before this runs, none of the settings below
            // apply, not even the tracking flag.
            if (optionsBuilder.IsConfigured)
                return;

            if (this._disableTracking)
            {
                optionsBuilder.UseQueryTrackingBehavior(QueryTrackingBehavior.NoTracking);
            }

            // Any provider value other than PostgreSQL falls back to SQL Server.
            if (this._dbProvider == EDBProvider.PostgreSQL)
                this.UseNpgsql(optionsBuilder);
            else
                this.UseSqlServer(optionsBuilder);
        }

        private void UseNpgsql(DbContextOptionsBuilder optionsBuilder)
        {
            if (this._useConnection)
                optionsBuilder.UseNpgsql(this._connection);
            else
                optionsBuilder.UseNpgsql(this._connectionString);
        }

        private void UseSqlServer(DbContextOptionsBuilder optionsBuilder)
        {
            if (this._useConnection)
                optionsBuilder.UseSqlServer(this._connection);
            else
                optionsBuilder.UseSqlServer(this._connectionString);
        }

        /// <summary>
        /// Explicit, so this Add is reachable only through an IDbContext reference; otherwise the
        /// inherited DbContext.Add applies.
        /// </summary>
        void IDbContext.Add<TEntity>(TEntity entity)
        {
            this._managementHelper.Add(entity);
        }

        public void ExecuteOperation(Action operation)
        {
            // A null operation does nothing; otherwise it runs synchronously, with no transaction
            // or error handling around it.
            if (operation == null)
            {
                return;
            }

            operation();
        }
    }
}
