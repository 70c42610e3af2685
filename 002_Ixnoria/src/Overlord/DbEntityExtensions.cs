/*
 * Reflection helpers that read the mapping attributes off entities: the primary key value, the
 * table name and column names.
 */
using Ixnoria.Overlord.Core.Attributes;
using Ixnoria.Overlord.Core.Connection.Data;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace Ixnoria.Overlord {

  public static class DbEntityExtensions {
    public static int GetID(this IDatabaseEntity entity) {
      // First throws if no public property carries PrimaryKeyAttribute. With several, the first
      // one GetProperties returns is used, and reflection does not guarantee that order.
      var badgeIdProperty = entity.GetType().GetProperties().First(x => x.GetCustomAttribute<PrimaryKeyAttribute>() != null);
      // The key is read by property name as an int.
      var id = entity.GetPropertyValue<int>(badgeIdProperty.Name, true);
      return id;
    }

    public static string GetTableName(this IDatabaseEntity entity) {
      var tableName = entity.GetType().GetTableName();
      return tableName;
    }

    public static string GetTableName(this Type type) {
      // Returns null, not an exception, when the type lacks TableNameAttribute.
      var tableName = type.GetCustomAttribute<TableNameAttribute>()?.TableName;
      return tableName;
    }

    public static string GetColumnName<TEntity>(this TEntity entity, Expression<Func<TEntity, object>> propertySelector)
      where TEntity : IDatabaseEntity {
      var memberInfo = ReflectionHelpers.GetMemberInfo(propertySelector);
      var columnName = memberInfo.GetColumnName();

      return columnName;
    }

    public static string GetColumnName(this MemberInfo member) {
      // A null member and a member without ColumnNameAttribute both give null.
      var columnName = member?.GetCustomAttribute<ColumnNameAttribute>()?.ColumnName;
      return columnName;
    }
  }
}
