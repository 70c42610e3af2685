/*
 * Maps the table_name, column_name and data_type result columns onto properties.
 * SysContextManager.GetColumns filters these rows by table and column name.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Ixnoria.TheOverlord.DAL.Common.Data;

public class DbColumn
{
    private string _tableName;
    private string _columnName;
    private string _dataTypeName;

    [Column("table_name")] public string TableName { get => _tableName; set => _tableName = value; }
    [Column("column_name")] public string ColumnName { get => _columnName; set => _columnName = value; }
    [Column("data_type")] public string DataTypeName { get => _dataTypeName; set => _dataTypeName = value; }
}
