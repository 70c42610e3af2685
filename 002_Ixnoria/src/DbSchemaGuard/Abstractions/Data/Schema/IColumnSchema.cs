/*
 * One column's name, its data type as text, and the name of its owning table.
 */
namespace Ixnoria.DbSchemaGuard.Abstractions.Data.Schema;

public interface IColumnSchema
{
    string ColumnName { get; }
    string DataType { get; }
    string TableName { get; }
}
