/*
 * Per-table differences: added and removed column names plus type changes keyed by column name.
 * The relevance flag is nullable, so callers must handle null.
 */
using System.Collections.Generic;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;

public interface ITableChangeReport
{
    string TableName { get; }
    IReadOnlyCollection<string> AddedColumns { get; }
    IReadOnlyCollection<string> RemovedColumns { get; }
    IReadOnlyDictionary<string, IColumnChangeReport> ColumnChanges { get; }
    bool? IsIxnoriaRelevant { get; }
}
