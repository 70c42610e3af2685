/*
 * Groups data access for diagnostic records around one injected context. DiagnosticDataRepository
 * builds a GenericRepository over that context on first read, Save commits pending changes through
 * the context's Instance, and Dispose disposes the context. Call Save before Dispose, because
 * Dispose disposes the context that Save uses.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.Diagnostic;
using System;
namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork
{
    public class DiagnosticUnitOfWork : IDisposable, IDiagnosticUnitOfWork
    {
        // Obiekt kontekstu bazydanych Tablicy/Widoku Diagnostyk
        private IDiagnosticContext _context;

        private GenericRepository<DiagnosticData> _diagnosticDataRepository;

        // Zwraca obiekt repozytorium dla klasy DiagnosticsData.
        public GenericRepository<DiagnosticData> DiagnosticDataRepository
        {
            get
            {
                // The repository is created on the first read and then cached, so every later read
                // returns the same instance bound to the same context.
                if (_diagnosticDataRepository == null)
                {
                    _diagnosticDataRepository =
                        new GenericRepository<DiagnosticData>(_context);
                }
                return _diagnosticDataRepository;
            }
        }
        public DiagnosticUnitOfWork(
            IDiagnosticContext context)
        {
            // A null context is rejected here, so the other members can use _context without
            // checking it.
            _context = context ??
            throw new ArgumentNullException(nameof(context));
        }
        // Zapisuje zmiany w repozytoriach
        public void Save()
        {
            _context.Instance.SaveChanges();
        }

        private bool disposed;
        protected virtual void Dispose(bool disposing)
        {
            // The flag makes a second Dispose call leave the already disposed context alone.
            if (!this.disposed)
            {
                if (disposing)
                {
                    _context.Dispose();
                }
            }
            this.disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
