/*
 * Exposes seven repositories for external column, table and database-version data, data types, and
 * record insert, record update and single-value update history. All of them are built on the
 * injected context. Each property creates its GenericRepository on the first read and caches it,
 * so repeated reads return the same instance. Save calls SaveChanges on the context's Instance,
 * and Dispose disposes the context. The constructor takes an IIxnoriaContext but stores it as
 * IDbContext, because the members used here are all available through IDbContext.
 */
using Ixnoria.Common.Ixnoria.DAL.Models;
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.History;
using System;


namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork
{
    public class IxnoriaHistoryUnitOfWork : IDisposable, IIxnoriaHistoryUnitOfWork
    {
        /// <summary>
        /// Instance and Dispose are called through this IDbContext type, so any context passed in
        /// must provide both.
        /// </summary>
        private IDbContext _context;
        /// <summary>
        /// This field backs ThirdpartyColumnRepository.
        /// </summary>
        private GenericRepository<ExtColumn> _thirdpartyColumnRepository;
        /// <summary>
        /// This field backs ExtTableRepository.
        /// </summary>
        private GenericRepository<ExtTable> _thirdpartyTableRepository;
        private GenericRepository<DataType> _dataTypeRepository;
        private GenericRepository<ExtDbVersion> _thirdpartyDatabaseVersionRepository;
        /// <summary>
        /// This field backs RecordInsertRepository.
        /// </summary>
        private GenericRepository<RecordInsert> _insertDeleteHistoryRepository;
        /// <summary>
        /// This field backs SingleColumnUpdateHistoryRepository.
        /// </summary>
        private GenericRepository<ValueUpdate> _singleColumnUpdateHistoryRepository;
        /// <summary>
        /// This field backs UpdateHistoryRepository.
        /// </summary>
        private GenericRepository<RecordUpdate> _updateHistoryRepository;

        public GenericRepository<ExtColumn> ThirdpartyColumnRepository
        {
            get
            {
                // The repository is created once on the first read and reused afterward. The other
                // six properties follow the same pattern.
                if (_thirdpartyColumnRepository == null)
                {
                    _thirdpartyColumnRepository = new GenericRepository<ExtColumn>(_context);
                }
                return _thirdpartyColumnRepository;
            }
        }

        public GenericRepository<ExtTable> ExtTableRepository
        {
            get
            {
                if (_thirdpartyTableRepository == null)
                {
                    _thirdpartyTableRepository = new GenericRepository<ExtTable>(_context);
                }
                return _thirdpartyTableRepository;
            }
        }

        public GenericRepository<DataType> DataTypeRepository
        {
            get
            {
                if (_dataTypeRepository == null)
                {
                    _dataTypeRepository =
                        new GenericRepository<DataType>(_context);
                }
                return _dataTypeRepository;
            }
        }

        public GenericRepository<ExtDbVersion> ThirdpartyDatabaseVersionRepository
        {
            get
            {
                if (_thirdpartyDatabaseVersionRepository == null)
                {
                    _thirdpartyDatabaseVersionRepository = new GenericRepository<ExtDbVersion>(_context);
                }
                return _thirdpartyDatabaseVersionRepository;
            }
        }

        public GenericRepository<RecordInsert> RecordInsertRepository
        {
            get
            {
                if (_insertDeleteHistoryRepository == null)
                {
                    _insertDeleteHistoryRepository = new GenericRepository<RecordInsert>(_context);
                }
                return _insertDeleteHistoryRepository;
            }
        }

        public GenericRepository<ValueUpdate> SingleColumnUpdateHistoryRepository
        {
            get
            {
                if (_singleColumnUpdateHistoryRepository == null)
                {
                    _singleColumnUpdateHistoryRepository = new GenericRepository<ValueUpdate>(_context);
                }
                return _singleColumnUpdateHistoryRepository;
            }
        }

        public GenericRepository<RecordUpdate> UpdateHistoryRepository
        {
            get
            {
                if (_updateHistoryRepository == null)
                {
                    _updateHistoryRepository =
                        new GenericRepository<RecordUpdate>(_context);
                }
                return _updateHistoryRepository;
            }
        }

        /// <summary>
        /// Records that Dispose has already run.
        /// </summary>
        private bool _disposed;




        public IxnoriaHistoryUnitOfWork(IIxnoriaContext context)
        { 
            // A null context throws at construction time instead of failing later inside a
            // repository or in Save.
            _context = context ?? throw new ArgumentNullException(nameof(context));
        }

        // Zapisuje zmiany w repozytoriach
        public void Save()
        {
            _context.Instance.SaveChanges();
        }

        protected virtual void Dispose(bool disposing)
        {
            // With no braces, only the inner if depends on this check, and _disposed = true runs
            // on every call. As a result, the context is disposed only if the first call passes
            // disposing as true.
            if (!_disposed)
                if (disposing)
                {
                    _context.Dispose();
                }
            _disposed = true;
        }
 
        public void Dispose()
        {
            // Passing true disposes the context. SuppressFinalize then tells the runtime that no
            // finalizer needs to run for this object.
            Dispose(true);
            GC.SuppressFinalize(this);
        }


    }

}
