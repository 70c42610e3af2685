/*
 * Declares a disposable data context over one DbConnection and DatabaseInfo. It covers entity add,
 * find, query and remove, explicit transactions, and SaveChanges returning an int.
 */
using Ixnoria.TheOverlord.DAL.Common.Data;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces
{
    public interface IDbContext : IDisposable
    {
        DbConnection Connection { get; }
        DatabaseInfo DatabaseInfo { get; }

        void Add<TEntity>(TEntity entity) where TEntity : class;
        /// <summary>
        /// Takes key values as params, so a composite key is passed as several arguments.
        /// </summary>
        TEntity Find<TEntity>(params object[] keyValues) where TEntity : class;
        IQueryable<TEntity> Set<TEntity>() where TEntity : class;
        void Remove<TEntity>(TEntity entity) where TEntity : class;
        void RemoveRange<TEntity>(IEnumerable<TEntity> entities) where TEntity : class;


        /// <summary>
        /// BeginTransaction returns a DbTransaction and UseTransaction accepts one, so the
        /// signatures let a transaction begun on one context be handed to another.
        /// </summary>
        DbTransaction BeginTransaction();
        void UseTransaction(DbTransaction transaction);
        void EnsureProperDatabase();
        int SaveChanges();
        void ExecuteOperation(Action operation);
    }
}
