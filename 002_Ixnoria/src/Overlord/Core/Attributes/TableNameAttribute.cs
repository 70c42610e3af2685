/*
 * Tags an entity class with its table name, which GetTableName reads; a class without it yields a
 * null name.
 */
using System;

namespace Ixnoria.Overlord.Core.Attributes
{
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
  public sealed class TableNameAttribute : OverlordAttributeBase
  {
    readonly string _tableName;

    public TableNameAttribute(string tableName) : base(tableName)
    {
      _tableName = tableName;
    }

    public string TableName { get { return _tableName; } }
  }
}
