/*
 * Exposes repositories for tokens, configuration states, icons, processes and encryption keys, all
 * built on the injected context. Instead of keeping one field per repository, they are cached in a
 * dictionary keyed by entity type. Save commits through the context's Instance, and Dispose
 * disposes the context.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Launcher;
using System;
using System.Collections.Generic;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork
{
    public class LauncherUnitOfWork : IDisposable, ILauncherUnitOfWork
    {
        private IDbContext _context;
        /// <summary>
        /// Maps each entity type to its GenericRepository of that type. Entries are added only by
        /// GetRepository.
        /// </summary>
        private Dictionary<Type, object> _repositories;
        private bool disposed;

        public GenericRepository<Token> TokenRepository => GetRepository<Token>();
        public GenericRepository<ConfigurationState> ConfigurationStateRepository => GetRepository<ConfigurationState>();
        public GenericRepository<Icon> IconRepository => GetRepository<Icon>();
        public GenericRepository<Process> ProcessRepository => GetRepository<Process>();
        public GenericRepository<EncryptionKey> EncryptionKeyRepository => GetRepository<EncryptionKey>();

        private GenericRepository<T> GetRepository<T>() where T : class
        {
            // The first request for a type creates its repository, and later requests return the
            // cached one. For example, reading TokenRepository twice returns the same object.
            if (!_repositories.ContainsKey(typeof(T)))
            {
                _repositories[typeof(T)] = new GenericRepository<T>(_context);
            }
            // The cast succeeds because the entry for typeof(T) is always stored as a
            // GenericRepository<T>.
            return (GenericRepository<T>)_repositories[typeof(T)];
        }

        public LauncherUnitOfWork(ILauncherContext context)
        {
            // The dictionary must exist before any repository property is read, because
            // GetRepository uses it without checking for null.
            _repositories = new Dictionary<Type, object>();  // Initialize the dictionary
            _context = context ?? throw new ArgumentNullException(nameof(context));
        }

        public void Save()
        {
            _context.Instance.SaveChanges();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                {
                    _context.Dispose();
                }
            }
            // This is set on every call, so a later Dispose leaves the context alone.
            disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
