/*
 * Groups seven repositories over one shared Ognivo database context, so changes made through any
 * of them are committed together by SaveAsync. The constructor creates the repositories and then
 * indexes them by entity type. The non-generic Insert, InsertIfNotExists and GetByPredicate use
 * that index to route each call to the matching repository by reflection. Disposing the unit of
 * work disposes the context.
 */
using Ixnoria.Common.Ixnoria.DAL.Contexts;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Ognivo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

public class OgnivoUnitOfWork : IIxnoriaOgnivoUnitOfWork, IDisposable
{
    private readonly IIxnoriaOgnivoDbContext _context;
    /// <summary>
    /// Maps each entity type to its repository instance. It is built once in the constructor, so
    /// replacing a repository property afterwards does not change where the reflective methods
    /// route.
    /// </summary>
    private readonly Dictionary<Type, object> _repositories;

    public OgnivoUnitOfWork(IIxnoriaOgnivoDbContext context)
    {
        _context = context;

        OgnivoNotificationsRepository = new GenericRepository<OgnivoNotification>(_context);
        OgnivoRachunkiBankoweRepository = new GenericRepository<OgnivoRachunekBankowy>(_context);
        OgnivoRachunkiBankoweDluznikowRepository = new GenericRepository<OgnivoRachunekBankowyDluznika>(_context);
        OgnivoResponsesRepository = new GenericRepository<OgnivoResponse>(_context);
        OgnivoWyslanePismaRepository = new GenericRepository<OgnivoWyslanePismo>(_context);
        OgnivoWyslanePismaDluznicyRepository = new GenericRepository<OgnivoWyslanePismoDluznik>(_context);
        OgnivoZajeteRachunkiRepository = new GenericRepository<OgnivoZajetyRachunek>(_context);
        // Must run after the assignments above, because the dictionary stores the property values
        // as they are at this point.
        _repositories = InitializeRepositoryDictionary();
    }

    public virtual IGenericRepository<OgnivoNotification> OgnivoNotificationsRepository { get; set; }
    public virtual IGenericRepository<OgnivoRachunekBankowy> OgnivoRachunkiBankoweRepository { get; set; }
    public virtual IGenericRepository<OgnivoRachunekBankowyDluznika> OgnivoRachunkiBankoweDluznikowRepository { get; set; }
    public virtual IGenericRepository<OgnivoResponse> OgnivoResponsesRepository { get; set; }
    public virtual IGenericRepository<OgnivoWyslanePismo> OgnivoWyslanePismaRepository { get; set; }
    public virtual IGenericRepository<OgnivoWyslanePismoDluznik> OgnivoWyslanePismaDluznicyRepository { get; set; }
    public virtual IGenericRepository<OgnivoZajetyRachunek> OgnivoZajeteRachunkiRepository { get; set; }

    public virtual Task SaveAsync(CancellationToken cancellationToken = default)
    {
        // One save covers every repository, since all of them were created with this same context.
        return _context.Instance.SaveChangesAsync(cancellationToken);
    }

    public virtual void Insert(IOgnivoEntity entity)
    {
        // The lookup keys on the runtime type of entity, so a type with no repository here,
        // including a subclass, fails with KeyNotFoundException; a null entity throws
        // ArgumentNullException before the lookup.
        var repository = _repositories[entity?.GetType() ?? throw new ArgumentNullException(nameof(entity))];
        // Resolves the repository's public Insert by name and invokes it with the entity as its
        // only argument.
        var method = repository.GetType().GetMethod(nameof(Insert));
        method.Invoke(repository, new object[] { entity });
    }

    public virtual void InsertIfNotExists<TEntity>(TEntity entity, System.Linq.Expressions.Expression<Func<TEntity, bool>> predicate = null)
        where TEntity : class, IOgnivoEntity
    {
        var repository = _repositories[entity?.GetType() ?? throw new ArgumentNullException(nameof(entity))];
        var method = repository.GetType().GetMethod(nameof(InsertIfNotExists));
        // The predicate is passed through even when it is null.
        method.Invoke(repository, new object[] { entity, predicate });
    }

    public virtual IEnumerable<TEntity> GetByPredicate<TEntity>(
        System.Linq.Expressions.Expression<Func<TEntity, bool>> filter = null,
        Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null,
        string includeProperties = "",
        bool tracking = true)
            where TEntity : class, IOgnivoEntity
    {
        // Unlike Insert, this looks up by the static TEntity, because no entity instance is
        // available.
        var repository = _repositories[typeof(TEntity)];
        var method = repository
            .GetType()
            .GetMethods()
            .First(x => !x.ContainsGenericParameters && x.Name == nameof(GetByPredicate));

        var result = method.Invoke(repository, new object[] { filter, orderBy, includeProperties, tracking });
        // The as cast yields null if the invoked method returns something other than a sequence of
        // TEntity.
        var entities = (result as IEnumerable<TEntity>).ToArraySafe();
        return entities;
    }

    public virtual void Dispose()
    {
        // The context is injected, yet this class disposes it, so callers must not use the context
        // after disposing the unit of work.
        _context?.Dispose();
    }

    private Dictionary<Type, object> InitializeRepositoryDictionary()
    {
        // Selects public properties typed as IGenericRepository<T> and keys each by its T; two
        // such properties sharing the same T would make ToDictionary throw.
        var dictionary = GetType()
            .GetProperties()
            .Where(x => x.PropertyType.GetGenericTypeDefinition() == typeof(IGenericRepository<>))
            .ToDictionary(
            x => x.PropertyType.GenericTypeArguments[0],
            x => this.GetPropertyValue(x.Name, true));

        return dictionary;
    }
}
