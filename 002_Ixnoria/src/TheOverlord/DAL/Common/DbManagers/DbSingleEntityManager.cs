/*
 * Reads entities by primary key or by a predicate, giving each call its own context from
 * ContextFactory and disposing it before returning. The async methods wrap the synchronous ones in
 * Task.Run.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Ixnoria.Common.Shared.Abstractions.TheOverlord;
using Ixnoria.TheOverlord.DAL.Common.DbContextsManagement;
using Ixnoria.TheOverlord.DAL.Common.Interfaces;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;

namespace Ixnoria.TheOverlord.DAL.Common.DbManagers
{
    public class DbSingleEntityManager : IDbSingleEntityManager
    {
        public TEntity GetEntity<TEntity, TContext>(int primaryKey)
            where TEntity : class, IDbEntity
            where TContext : IDbContext
        {
            // The using declaration disposes the context when the method returns, so the returned
            // entity outlives the context that loaded it.
            using var dbContext = ContextFactory.CreateContext<TContext>(true);
            return dbContext.Find<TEntity>(primaryKey);
        }

        public async Task<TEntity> GetEntityAsync<TEntity, TContext>(int primaryKey)
            where TEntity : class, IDbEntity
            where TContext : IDbContext
        {
            // The synchronous lookup runs on a thread-pool thread, keeping the caller free while
            // it blocks.
            return await Task.Run(() => GetEntity<TEntity, TContext>(primaryKey));
        }

        public TEntity[] GetEntities<TEntity, TContext>(Func<TEntity, bool> filter)
            where TEntity : class, IDbEntity
            where TContext : IDbContext
        {
            using var dbContext = ContextFactory.CreateContext<TContext>(true);
            // ToArray materializes the results before the context is disposed.
            return dbContext.Set<TEntity>().Where(c => filter(c)).ToArray();
        }

        public async Task<TEntity[]> GetEntitiesAsync<TEntity, TContext>(Func<TEntity, bool> filter)
            where TEntity : class, IDbEntity
            where TContext : IDbContext
        {
            return await Task.Run(() => GetEntities<TEntity, TContext>(filter));
        }
  }
}
