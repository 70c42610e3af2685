/*
 * Ognivo unit of work with settable repository interfaces for seven Ognivo entities, an
 * asynchronous save, and generic insert and query helpers limited to class types that implement
 * IOgnivoEntity.
 */
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Ognivo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

public interface IIxnoriaOgnivoUnitOfWork : IDisposable
{

    /// <summary>
    /// These repositories are typed as IGenericRepository and have setters, unlike the other units
    /// of work here, which expose concrete get-only GenericRepository properties.
    /// </summary>
    IGenericRepository<OgnivoNotification> OgnivoNotificationsRepository { get; set; }
    IGenericRepository<OgnivoRachunekBankowy> OgnivoRachunkiBankoweRepository { get; set; }
    IGenericRepository<OgnivoRachunekBankowyDluznika> OgnivoRachunkiBankoweDluznikowRepository { get; set; }
    IGenericRepository<OgnivoResponse> OgnivoResponsesRepository { get; set; }
    IGenericRepository<OgnivoWyslanePismo> OgnivoWyslanePismaRepository { get; set; }
    IGenericRepository<OgnivoWyslanePismoDluznik> OgnivoWyslanePismaDluznicyRepository { get; set; }
    IGenericRepository<OgnivoZajetyRachunek> OgnivoZajeteRachunkiRepository { get; set; }

    /// <summary>
    /// Save is offered only in asynchronous form, and the cancellation token defaults to none.
    /// </summary>
    Task SaveAsync(CancellationToken cancellationToken = default);
    void Insert(IOgnivoEntity entity);
    /// <summary>
    /// The predicate is optional and defaults to null.
    /// </summary>
    void InsertIfNotExists<TEntity>(TEntity entity, Expression<Func<TEntity, bool>> predicate = null)
        where TEntity : class, IOgnivoEntity;
    /// <summary>
    /// Every parameter is optional: filter and orderBy default to null, and tracking defaults to
    /// true. Results come back as IEnumerable, so further LINQ composes in memory rather than in
    /// the query.
    /// </summary>
    IEnumerable<TEntity> GetByPredicate<TEntity>(Expression<Func<TEntity, bool>> filter = null,
        Func<IQueryable<TEntity>, IOrderedQueryable<TEntity>> orderBy = null, string includeProperties = "", bool tracking = true)
        where TEntity : class, IOgnivoEntity;
}
