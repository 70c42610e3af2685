/*
 * Read-only record of one column change: the column name, old and new values as strings, and the
 * column's type name, all set once by the constructor.
 */
using System.Linq.Expressions;
using Ixnoria.Overlord.Core.Connection.Data;

namespace Ixnoria.Overlord.Core.SqlHelpers
{
  public class ColumnUpdateInfo : IColumnUpdateInfo
  {
    private readonly string _columnName;
    private readonly string _oldValue;
    private readonly string _newValue;
    private readonly string _columnTypeName;

    /// <summary>
    /// Values are stored as passed, without checks, so null old or new values stay null.
    /// </summary>
    public ColumnUpdateInfo(string columnName, string oldValue, string newValue, string columnTypeName)
    {
      _columnName = columnName;
      _oldValue = oldValue;
      _newValue = newValue;
      _columnTypeName = columnTypeName;
    }

    public string ColumnName
    {
      get { return _columnName; }
    }

    public string OldValue
    {
      get { return _oldValue; }
    }

    public string NewValue
    {
      get { return _newValue; }
    }

    public string ColumnTypeName
    {
      get { return _columnTypeName; }
    }
  }
}
