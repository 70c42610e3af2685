/*
 * Wraps an Entity Framework Core DbContext and forwards adding, finding, set access and
 * transactions to it, exposing the ADO.NET connection and transaction objects instead of EF
 * wrappers. EnsureProperDatabase switches the connection's current database when it differs from
 * the requested name.
 */
using System.Data.Common;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;

namespace Ixnoria.TheOverlord.DAL.Common.DbContextsManagement
{
    internal class ContextManagementHelper
    {
        private readonly DbContext _context;

        public ContextManagementHelper(DbContext context)
        {
            this._context = context;
        }

        public DbConnection Connection => this._context.Database.GetDbConnection();

        public void Add<TEntity>(TEntity entity) where TEntity : class
        {
            this._context.Add(entity);
        }

        public TEntity Find<TEntity>(params object[] keyValues) where TEntity : class
        {
            return this._context.Find<TEntity>(keyValues);
        }

        public DbSet<TEntity> Set<TEntity>() where TEntity : class
        {
            return this._context.Set<TEntity>();
        }

        public DbTransaction BeginTransaction()
        {
            // Starts the transaction through EF and unwraps the underlying DbTransaction, which
            // UseTransaction can then attach to another context.
            return this._context.Database.BeginTransaction().GetDbTransaction();
        }

        public void UseTransaction(DbTransaction transaction)
        {
            this._context.Database.UseTransaction(transaction);
        }

        public void EnsureProperDatabase(string properDbName)
        {
            var connection = Connection;

            string currentDbName = connection.Database ?? string.Empty;

            // A null current name counts as empty. The comparison is ordinal and case-sensitive,
            // so a current name of app and a proper name of App still calls ChangeDatabase. A
            // blank or null proper name never does.
            bool databaseChangeNeeded = !currentDbName.Equals(properDbName) && !string.IsNullOrWhiteSpace(properDbName);

            if (databaseChangeNeeded)
            {
                connection.ChangeDatabase(properDbName);
            }
        }
    }
}
