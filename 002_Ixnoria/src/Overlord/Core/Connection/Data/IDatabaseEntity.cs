namespace Ixnoria.Overlord.Core.Connection.Data;

/// <summary>
/// Marks a class mapped to a table of a KK or KSQL database ([TableName], [ColumnName], [PrimaryKey]).
/// </summary>
public interface IDatabaseEntity
{
}
