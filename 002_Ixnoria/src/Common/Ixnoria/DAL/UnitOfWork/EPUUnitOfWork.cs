/*
 * Exposes four repositories, for KodyKlauzul, Wierzyciele, Adnotacje and SprawyBlokowane, and each
 * one is built on the injected IEPUContext. Each repository property creates its GenericRepository
 * on the first read and keeps it in its backing field, so all four share that one context object.
 * Save calls SaveChanges on the context's Instance, and Dispose disposes the context. Save
 * therefore has to come before Dispose.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.EPU;
using System;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork
{
    public class EPUUnitOfWork
     : IDisposable, IEPUUnitOfWork
     {
        private IEPUContext _context;
        private GenericRepository<KodyKlauzul> _kodyKlauzulRepository;
        private GenericRepository<Wierzyciele> _wierzycieleRepository;
        private GenericRepository<Adnotacje> _adnotacjeRepository;
        private GenericRepository<SprawyBlokowane> _sprawyBlokowaneRepository;

        /// <summary>
        /// Set by the first Dispose call, so later calls skip disposing the context.
        /// </summary>
        private bool disposed;

        public GenericRepository<KodyKlauzul> KodyKlauzulRepository
        {
            get
            {
                // This is lazy creation. A repository nobody reads is never built, and every read
                // after the first returns the cached instance.
                if (_kodyKlauzulRepository == null)
                {
                    _kodyKlauzulRepository =
                        new GenericRepository<KodyKlauzul>(_context);
                }
                return _kodyKlauzulRepository;
            }
        }

        public GenericRepository<Wierzyciele> WierzycieleRepository
        {
            get
            {
                if (_wierzycieleRepository == null)
                {
                    _wierzycieleRepository =
                        new GenericRepository<Wierzyciele>(_context);
                }
                return _wierzycieleRepository;
            }
        }

        public GenericRepository<Adnotacje> AdnotacjeRepository
        {
            get
            {
                if (_adnotacjeRepository == null)
                {
                    _adnotacjeRepository =
                        new GenericRepository<Adnotacje>(_context);
                }
                return _adnotacjeRepository;
            }
        }

        public GenericRepository<SprawyBlokowane> SprawyBlokowaneRepository
        {
            get
            {
                if (_sprawyBlokowaneRepository == null)
                {
                    _sprawyBlokowaneRepository =
                        new GenericRepository<SprawyBlokowane>(_context);
                }
                return _sprawyBlokowaneRepository;
            }
        }

        public EPUUnitOfWork(
            IEPUContext context)
        {
            // Rejecting null here means the repositories, Save and Dispose never see a null
            // context.
            _context = context ??
              throw new ArgumentNullException(nameof(context));
        }
        // Zapisuje zmiany w repozytoriach
        public void Save()
        {
            // This commits through the same context object that all four repositories were given.
            _context.Instance.SaveChanges();
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // The context is disposed only when the call comes from the public Dispose, where
                // disposing is true.
                if (disposing)
                {
                    _context.Dispose();
                }
            }
            this.disposed = true;
        }

        public void Dispose()
        {
            // Dispose(true) disposes the context. SuppressFinalize then tells the runtime not to
            // run a finalizer for this object, since the cleanup is already done.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
