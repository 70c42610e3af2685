using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

/// <summary>
/// Reads and changes the rows of one table; nothing is saved until the unit of work saves.
/// </summary>
public interface IGenericRepository<TEntity> where TEntity : class
{
    IEnumerable<TEntity> Get(Expression<Func<TEntity, bool>> filter = null,
        Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null, string includeProperties = "", bool tracking = true);
    IEnumerable<TEntity> GetByPredicate(Expression<Func<TEntity, bool>> filter = null,
        Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null, string includeProperties = "", bool tracking = true);
    void Insert(TEntity entity);
    void InsertIfNotExists(TEntity entity, Expression<Func<TEntity, bool>> predicate = null);
    void Update(TEntity entity);
    void Delete(TEntity entity);
    void Detach(TEntity entity);
    bool CheckEntityIsTracked(TEntity entity);
}
