/*
 * Exposes a configuration repository over a shared context, commits its changes synchronously, and
 * releases the context through the standard dispose pattern.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Shared;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

public class SharedUnitOfWork : IDisposable, ISharedUnitOfWork
{
    private ISharedContext _context;
    private GenericRepository<global::Ixnoria.Common.DAL.Models.Shared.Configuration>? _configurationRepository;
    private bool disposed = false;

    public GenericRepository<global::Ixnoria.Common.DAL.Models.Shared.Configuration> ConfigurationRepository
    {
        get
        {
            // Created on first access and reused afterwards, always on the same context.
            if (_configurationRepository == null)
            {
                _configurationRepository = new GenericRepository<global::Ixnoria.Common.DAL.Models.Shared.Configuration>(_context);
            }
            return _configurationRepository;
        }
    }

    public SharedUnitOfWork(IIxnoriaContext context)
    {
        _context = context ?? throw new ArgumentNullException(nameof(context));
    }

    public void Save()
    {
        _context.Instance.SaveChanges();
    }

    protected virtual void Dispose(bool disposing)
    {
        // The flag ensures repeated Dispose calls dispose the context only once; a call with
        // disposing false leaves the context untouched.
        if (!disposed)
        {
            if (disposing)
            {
                _context.Dispose();
            }
        }
        disposed = true;
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }
}
