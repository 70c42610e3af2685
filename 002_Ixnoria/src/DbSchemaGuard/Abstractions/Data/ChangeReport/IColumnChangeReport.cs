/*
 * Describes one column whose data type text differs between two schema snapshots.
 */
namespace Ixnoria.DbSchemaGuard.Abstractions.Data.ChangeReport;

public interface IColumnChangeReport
{
    string ColumnName { get; }
    string OldType { get; }
    string NewType { get; }
}
