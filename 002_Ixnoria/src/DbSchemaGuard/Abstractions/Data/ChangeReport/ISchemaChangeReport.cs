/*
 * Difference between two database schemas: added table names, plus removed and changed tables
 * keyed by name. Two checks report whether any change exists and whether relevant changes exist.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using System.Collections.Generic;

namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;

public interface ISchemaChangeReport
{
    IDatabaseSchema OldSchema { get; }
    IDatabaseSchema NewSchema { get; }
    IReadOnlyCollection<string> AddedTables { get; }
    IReadOnlyDictionary<string, ITableRemovedReport> RemovedTables { get; }
    IReadOnlyDictionary<string, ITableChangeReport> TableChanges { get; }
    bool ChangesExist();
    bool IxnoriaRelevantChangesExist();
}
