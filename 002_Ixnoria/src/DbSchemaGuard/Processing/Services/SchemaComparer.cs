/*
 * Builds a table- and column-level report of the differences between two database schema
 * snapshots. Tables and columns are matched by name: names only in the new snapshot are added,
 * names only in the old one are removed, and names in both have their column data types compared.
 * The report also carries the per-table relevance flags of removed and changed tables.
 */
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;
using Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport.Concrete;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;
using Ixnoria.DbSchemaGuard.Abstractions.Data.Schema.Concrete;
using Ixnoria.DbSchemaGuard.Core.Processing;
using System;
using System.Linq;

namespace Ixnoria.DbSchemaGuard.Processing.Services;
internal class SchemaComparer : ISchemaComparer
{
    /// <summary>
    /// Each snapshot must contain at least one table, or an ArgumentException naming the empty side
    /// is thrown. A null snapshot or null Tables counts as empty.
    /// </summary>
    public ISchemaChangeReport CompareSchemaSnapshots(IDatabaseSchema oldSnapshot, IDatabaseSchema newSnapshot)
    {
        var result = new SchemaChangeReport();


        var oldSnapshotTables = oldSnapshot?.Tables?.ToArray();
        var newSnapshotTables = newSnapshot?.Tables?.ToArray();
        if(oldSnapshotTables == null||oldSnapshotTables.Length==0)
        {
            throw new ArgumentException("Stary snapshot schema nie może być pusty (nawet ze względu na system)", nameof(oldSnapshot));
        }
        if(newSnapshotTables == null || newSnapshotTables.Length == 0)
        {
            throw new ArgumentException("Nowy snapshot schema nie może być pusty (nawet ze względu na system)", nameof(newSnapshot));
        }

        result.OldSchema = new DatabaseSchema(oldSnapshot);
        result.NewSchema = new DatabaseSchema(newSnapshot);

        // ToDictionary throws ArgumentException when two tables share a name, and the column
        // dictionaries below do the same for repeated column names.
        var oldSnapshotTablesDict = oldSnapshot.Tables.ToDictionary(t=>t.TableName);
        var newSnapshotTablesDict = newSnapshot.Tables.ToDictionary(t=>t.TableName);

        // Added tables are kept only as names, while each removed table also keeps the old
        // snapshot's relevance flag.
        var addedTables = newSnapshotTablesDict.Keys.Except(oldSnapshotTablesDict.Keys).ToList();
        var removedTables = oldSnapshotTablesDict.Keys.Except(newSnapshotTablesDict.Keys).ToList();

        result.AddedTables = addedTables;                   
        foreach (var tableName in removedTables)
        {
            result.RemovedTables[tableName] = new TableRemovedReport() { TableName = tableName, IsIxnoriaRelevant = oldSnapshotTablesDict[tableName].IsIxnoriaRelevant };

        }

        // Gives null only when both flags are null, true when either is true, and false otherwise.
        // For example, null and false gives false, and null and true gives true.
        static bool? ProcessIsIxnoriaRelevantAnd(bool? oldTableValue, bool? newTableValue)
        {
            if (!oldTableValue.HasValue && !newTableValue.HasValue)
            {
                return null;
            }

            if (oldTableValue == true || newTableValue == true)
            {
                return true;
            }
            return false;
        }

        var commonTables = oldSnapshotTablesDict.Keys.Intersect(newSnapshotTablesDict.Keys);
        foreach (var tableName in commonTables)
        {
            var oldTable = oldSnapshotTablesDict[tableName];
            var newTable = newSnapshotTablesDict[tableName];
            var tableChange = new TableChangeReport() { TableName = tableName };
            tableChange.IsIxnoriaRelevant = ProcessIsIxnoriaRelevantAnd(oldTable.IsIxnoriaRelevant, newTable.IsIxnoriaRelevant);

            var oldTableColumnsDict = oldTable.Columns.ToDictionary(c => c.ColumnName);
            var newTableColumnsDict = newTable.Columns.ToDictionary(c => c.ColumnName);

            // For example, old columns Id, Name and new columns Id, Email give added Email and
            // removed Name, and only Id goes on to the type check.
            tableChange.AddedColumns = newTableColumnsDict.Keys.Except(oldTableColumnsDict.Keys).ToList();
            tableChange.RemovedColumns = oldTableColumnsDict.Keys.Except(newTableColumnsDict.Keys).ToList();

            var commonColums = oldTableColumnsDict.Keys.Intersect(newTableColumnsDict.Keys);

            foreach (var columnName in commonColums)
            {
                var oldColumn = oldTableColumnsDict[columnName];
                var newColumn = newTableColumnsDict[columnName];

                // Only a DataType difference counts as a change, so a column with the same name
                // and type adds nothing.
                if (oldColumn.DataType != newColumn.DataType)
                {
                    tableChange.ColumnChanges[columnName] = new ColumnChangeReport()
                    {
                        ColumnName = columnName,
                        OldType = oldColumn.DataType,
                        NewType = newColumn.DataType
                    };
                }
            }

            // A common table enters the report only when it has some column difference, so a
            // change in its relevance flag alone is dropped.
            if (tableChange.AddedColumns.Any() || tableChange.RemovedColumns.Any() || tableChange.ColumnChanges.Any())
            {
                result.TableChanges[tableName] = tableChange;
            }


        }



        return result;
    }
}
