/*
 * One changed column: its name and new value, with the full form adding the old value and the
 * column type name.
 */
namespace Ixnoria.Overlord.Core.SqlHelpers
{
    public interface IColumnUpdateInfo : IColumnUpdateInfoSimple
    {
        string OldValue { get; }

        string ColumnTypeName { get; }
    }

    public interface IColumnUpdateInfoSimple
    {
        string ColumnName { get; }

        string NewValue { get; }
    }
}
