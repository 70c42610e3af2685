using Ixnoria.Common.Ixnoria.DAL.Models;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

/// <summary>
/// Repository over one DbSet of the given context.
/// </summary>
public class GenericRepository<TEntity> : IGenericRepository<TEntity> where TEntity : class
{
    private readonly IDbContext _context;
    private readonly DbSet<TEntity> _dbSet;

    public GenericRepository(IDbContext context)
    {
        _context = context ?? throw new ArgumentNullException(nameof(context));
        _dbSet = context.Instance.Set<TEntity>();
    }

    public virtual IEnumerable<TEntity> Get(Expression<Func<TEntity, bool>> filter = null,
        Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null, string includeProperties = "", bool tracking = true)
    {
        // With tracking off, the returned entities are not tracked. Changes made to them are saved
        // only if they are passed to Update.
        IQueryable<TEntity> query = tracking ? _dbSet : _dbSet.AsNoTracking();

        if (filter != null)
        {
            query = query.Where(filter);
        }

        // The value is a comma-separated list of navigation paths, and entries are trimmed. For
        // example, "A, B,," includes A and B, and a null or empty string adds no includes.
        foreach (var includeProperty in (includeProperties ?? "").Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
        {
            query = query.Include(includeProperty);
        }

        // ToList runs the query at once, so the caller gets materialized results rather than a
        // query it can refine further.
        return orderBy != null ? orderBy(query).ToList() : query.ToList();
    }

    public virtual IEnumerable<TEntity> GetByPredicate(Expression<Func<TEntity, bool>> filter = null,
        Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null, string includeProperties = "", bool tracking = true)
    {
        return Get(filter, orderBy, includeProperties, tracking);
    }

    public virtual void Insert(TEntity entity)
    {
        _dbSet.Add(entity);
    }

    public virtual void InsertIfNotExists(TEntity entity, Expression<Func<TEntity, bool>> predicate = null)
    {
        // A null predicate always inserts. The Any check queries the database only, so entities
        // that were added to this context but not yet saved are not seen.
        if (predicate == null || !_dbSet.Any(predicate))
        {
            Insert(entity);
        }
    }

    public virtual void Update(TEntity entity)
    {
        _dbSet.Attach(entity);
        // Setting the state to Modified marks every property as changed, so the UPDATE writes all
        // columns, including ones the caller did not touch.
        _context.Instance.Entry(entity).State = EntityState.Modified;
    }

    public virtual void Delete(TEntity entity)
    {
        if (_context.Instance.Entry(entity).State == EntityState.Detached)
        {
            _dbSet.Attach(entity);
        }

        _dbSet.Remove(entity);
    }

    public virtual void Detach(TEntity entity)
    {
        _context.Instance.Entry(entity).State = EntityState.Detached;
    }

    public virtual bool CheckEntityIsTracked(TEntity entity)
    {
        // Entries are matched by reference. A different instance with the same key gives false.
        return _context.Instance.ChangeTracker.Entries<TEntity>().Any(e => e.Entity == entity);
    }
}
