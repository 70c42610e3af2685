/*
 * Reports whether a table with a given name exists, in sync and async forms that share one
 * dialect-specific query and one parameter binder. Each form sets the query, binds @tableName and
 * treats any returned row as existence. Because DbBase logs and swallows errors, a failed
 * connection or query yields false.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Shared.Abstractions.Database;
using System;
using System.Data.Common;
using System.Threading.Tasks;

namespace Ixnoria.Common.DAL;

public class TableExistChecker : DbBase
{
    public TableExistChecker(IConnectionStringData connectionStringData) : base(connectionStringData)
    {
    }

    public async Task<bool> CheckIfExistsAsync(string tableName)
    {
        var query = GetQuery();

        return await ExecuteCommandAsync(async command =>
        {
            command.CommandText = query;
            AddTableNameParameter(command, tableName);
            var reader = await command.ExecuteReaderAsync();
            return reader.HasRows;
        });
    }

    public bool CheckIfExists(string tableName)
    {
        var query = GetQuery();

        return ExecuteCommand(command =>
        {
            command.CommandText = query;
            AddTableNameParameter(command, tableName);
            var reader = command.ExecuteReader();
            return reader.HasRows;
        });
    }

    private string GetQuery()
    {
        string query;
        if (_connectionStringData.IsPostgres)
        {
            // Compares the bare tablename across all schemas, so a match in any schema counts as
            // existing.
            query = "Select * FROM pg_catalog.pg_tables WHERE tablename  = @tableName ";
        }
        else
        {
            // OBJECT_ID with type 'U' resolves only user tables, so a view or other object of that
            // name returns no row.
            query = "SELECT 'true' WHERE OBJECT_ID(@tableName, 'U') IS NOT NULL";
        }
        return query;
    }

    private static void AddTableNameParameter(DbCommand command, string tableName)
    {
        DbParameter parameter = command.CreateParameter();
        parameter.ParameterName = "@tableName";
        parameter.Value = (object)tableName ?? DBNull.Value;
        command.Parameters.Add(parameter);
    }
}
