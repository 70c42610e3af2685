/*
 * Lets derived classes check a column's database type against schema rows and react when the type
 * differs. The column is found by table and column name, both compared case-insensitively. If the
 * column is missing, an exception lists every supplied column with its type and table. If its
 * DataTypeName matches none of the expected types, the supplied action runs. The single-type
 * overload only forwards to the params version.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore.Infrastructure;
using Ixnoria.TheOverlord.DAL.Common.ExtensionMethods;
using Ixnoria.TheOverlord.DAL.Common.Data;

#nullable enable
#pragma warning disable EF1002 // Risk of vulnerability to SQL injection.
#pragma warning disable EF1001 // This is an internal API that could be changed or removed without notice.

namespace Ixnoria.TheOverlord.DAL.Common.Initialization;

public abstract class DynamicColumnTypesManagerBase
{
    protected void CheckColumnType(string tableName, string columnName, string expectedType,
        Action changePropertyAction, IEnumerable<DbColumn>? columns) =>
        CheckColumnType(tableName, columnName, changePropertyAction, columns, expectedType);
    
    protected void CheckColumnType(string tableName, string columnName,
        Action changePropertyAction, IEnumerable<DbColumn>? columns, params string[] expectedTypes)
    {
        var dbInfoString = "";

        if(columns is not null)
            dbInfoString = string.Join("; ", columns.Select(x => $"column {x.ColumnName.ToLower()} has {x.DataTypeName} type in {x.TableName.ToLower()} table"));
        
        var column = columns
            .Where(col => col.TableName.ToLower() == tableName.ToLower() && col.ColumnName.ToLower() == columnName.ToLower())
            .FirstOrDefault();

        if (column is null)
            throw new Exception($"Column {columnName} in table {tableName} couldn't be found. Confirmed database details: {dbInfoString}");
        
        // Type names are compared exactly, unlike the names above, so expected "nvarchar" against
        // a reported "NVARCHAR" counts as a mismatch and runs the action. With no expected types,
        // the action always runs.
        var isTypeValid = expectedTypes.Contains(column.DataTypeName);
            
        if(!isTypeValid)
            changePropertyAction();
    }
}
