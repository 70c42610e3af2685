/*
 * Attaches a column name to a property, read back through ColumnName by the reflection helpers
 * that map entity properties to columns.
 */
using System;

namespace Ixnoria.Overlord.Core.Attributes
{
  [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
  public sealed class ColumnNameAttribute : OverlordAttributeBase
  {
    readonly string _columnName;

    public ColumnNameAttribute(string columnName) : base(columnName)
    {
      _columnName = columnName;
    }

    public string ColumnName { get { return _columnName; } }
  }
}
