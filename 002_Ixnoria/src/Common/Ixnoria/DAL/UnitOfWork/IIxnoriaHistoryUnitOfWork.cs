/*
 * History unit of work with repositories for data types, record inserts, value updates, external
 * columns, database versions, tables and record updates.
 */
using Ixnoria.Common.DAL.Models;
using Ixnoria.Common.DAL.Models.History;

namespace Ixnoria.Common.Ixnoria.DAL.UnitOfWork;

public interface IIxnoriaHistoryUnitOfWork
{
    GenericRepository<DataType> DataTypeRepository { get; }
    GenericRepository<RecordInsert> RecordInsertRepository { get; }
    /// <summary>
    /// Several repository names differ from their entity types: for example,
    /// SingleColumnUpdateHistoryRepository holds ValueUpdate and UpdateHistoryRepository holds
    /// RecordUpdate.
    /// </summary>
    GenericRepository<ValueUpdate> SingleColumnUpdateHistoryRepository { get; }
    GenericRepository<ExtColumn> ThirdpartyColumnRepository { get; }
    GenericRepository<ExtDbVersion> ThirdpartyDatabaseVersionRepository { get; }
    GenericRepository<ExtTable> ExtTableRepository { get; }
    GenericRepository<RecordUpdate> UpdateHistoryRepository { get; }

    /// <summary>
    /// Dispose is declared here directly rather than inherited from IDisposable, so a using
    /// statement will not accept a variable of this interface type.
    /// </summary>
    void Dispose();
    void Save();
}
