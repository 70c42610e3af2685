/*
 * History context with sets for external tables, columns, data types, database versions, record
 * inserts, value updates and record updates. It extends only IDbContext and not ISharedContext.
 */
using Ixnoria.Common.DAL.Models.History;
using Microsoft.EntityFrameworkCore;

namespace Ixnoria.Common.Ixnoria.DAL.Models;

public interface IIxnoriaHistoryContext : IDbContext
{
    DbSet<ExtColumn> ExtColumns { get; set; }
    DbSet<ExtTable> ExtTables { get; set; }
    DbSet<DataType> DataTypes { get; set; }
    DbSet<ExtDbVersion> ExtDbVersions { get; set; }
    DbSet<RecordInsert> RecordInserts { get; set; }
    DbSet<ValueUpdate> ValueUpdates { get; set; }
    DbSet<RecordUpdate> RecordUpdates { get; set; }
}
