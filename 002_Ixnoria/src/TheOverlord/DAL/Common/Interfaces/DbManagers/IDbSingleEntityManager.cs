/*
 * Declares generic entity reads that name both the entity type and the IDbContext type to read
 * through. Reads are either by int primary key or by filter, each in synchronous and Task-based
 * form.
 */
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using System;
using System.Threading.Tasks;

namespace Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers
{
    public interface IDbSingleEntityManager
    {
        TEntity GetEntity<TEntity, TContext>(int primaryKey)
            where TEntity : class, IDbEntity
            where TContext : IDbContext;

        Task<TEntity> GetEntityAsync<TEntity, TContext>(int primaryKey)
            where TEntity : class, IDbEntity
            where TContext : IDbContext;

        /// <summary>
        /// The filter is a Func delegate, not an Expression, so a LINQ query provider cannot
        /// translate it; it can only test entities already materialized in memory.
        /// </summary>
        TEntity[] GetEntities<TEntity, TContext>(Func<TEntity, bool> filter)
            where TEntity : class, IDbEntity
            where TContext : IDbContext;

        Task<TEntity[]> GetEntitiesAsync<TEntity, TContext>(Func<TEntity, bool> filter)
            where TEntity : class, IDbEntity
            where TContext : IDbContext;
    }
}
