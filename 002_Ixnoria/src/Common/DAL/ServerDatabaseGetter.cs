/*
 * Lists the database names on the configured server. It picks the catalog query for PostgreSQL or
 * SQL Server and runs it through DbBase.ExecuteCommand, which owns the connection. Both queries
 * share one reader loop that collects the first column as strings.
 */
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace Ixnoria.Common.DAL;

public class ServerDatabaseGetter : DbBase
{
    public ServerDatabaseGetter(IConnectionStringData connectionStringData) : base(connectionStringData)
    {
    }

    public List<string> GetDabaseNames()
    {
        if (_connectionStringData.IsPostgres)
            return ExecuteCommand(GetDatabaseNamesPostgreSQL);
        else
            return ExecuteCommand(GetDatabaseNamesMSSQL);
    }
    private List<string> GetDatabaseNamesMSSQL(DbCommand command)
    {
        command.CommandText = "SELECT name FROM master.dbo.sysdatabases";

        return ReadDatabaseNames(command);
    }

    private List<string> GetDatabaseNamesPostgreSQL(DbCommand command)
    {
        command.CommandText = "SELECT datname FROM pg_database";

        return ReadDatabaseNames(command);
    }

    /// <summary>
    /// Errors while reading are logged here and yield an empty list, so they never reach
    /// ExecuteCommand. A failure to open the connection instead makes GetDabaseNames return null.
    /// </summary>
    private List<string> ReadDatabaseNames(DbCommand command)
    {
        DbDataReader reader = null;
        try
        {
            reader = command.ExecuteReader();

            List<string> names = new List<string>();
            while (reader.Read())
            {
                // GetString(0) expects the single name column to hold non-null text.
                string dbName = reader.GetString(0);
                names.Add(dbName);
            }
            return names;
        }
        catch (Exception ex)
        {
            this.LogError(ex);
        }
        finally
        {
            if (reader != null && !reader.IsClosed)
            {
                reader.Close();
            }
        }
        return new List<string>();
    }
}
