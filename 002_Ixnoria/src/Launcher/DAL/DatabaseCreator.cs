/*
 * Checks whether the configured application database exists on the server and creates it, choosing
 * SQL Server or PostgreSQL statements by the connection's IsPostgres flag. Each public method
 * hands a private per-engine callback to the inherited ExecuteCommand. Every callback catches its
 * own exceptions, logs them and reports false rather than throwing. The existence checks pass the
 * database name as a query parameter, while the DDL splices it in through the quoting helpers.
 */
namespace Ixnoria.Launcher.DAL;

using Ixnoria.Common.DAL;
using Ixnoria.Common.Errors;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;

using Microsoft.Data.SqlClient;

using System;
using System.Data.Common;

using static Errors.ErrorTemplates;

internal class DatabaseCreator : DbBase
{
    /// <summary>
    /// Target database name; the PostgreSQL paths fold it to lower case before using it.
    /// </summary>
    private readonly string _ixnoriaDatabaseName;

    public DatabaseCreator(IConnectionStringData connectionStringData, string ixnoriaDatabaseName) : base(connectionStringData)
    {
        _ixnoriaDatabaseName = ixnoriaDatabaseName;
    }

    /// <summary>
    /// Returns false both when the database is missing and when the check itself fails, because
    /// each callback logs and swallows its exception; callers cannot tell these two cases apart.
    /// </summary>
    internal bool IsDatabaseCreated()
    {
        if (_connectionStringData.IsPostgres)
        {
            return ExecuteCommand(CheckDatabaseExistsPostgreSQL);
        }
        return ExecuteCommand(CheckDatabaseExistsMSSQL);
    }

    private bool CheckDatabaseExistsMSSQL(DbCommand command)
    {
        DbDataReader? reader = null;

        try
        {
            command.CommandText = "select name from sys.databases WHERE name = @databaseName";
            AddDatabaseNameParameter(command, _ixnoriaDatabaseName);
            reader = command.ExecuteReader();

            // With no row the database is absent; otherwise the name column of the first row
            // decides.
            if (reader.HasRows)
            {
                reader.Read();
                return !reader.IsDBNull(0);
            }

            return false;
        }
        catch (Exception exception)
        {
            this.LogError(exception, "CheckIfDatabaseCreated", ErrorIdentification.DatabaseCreator);
            return false;
        }
        finally
        {
            // Closes the reader on every path, including after an exception, so the command is not
            // left holding an open reader.
            if (reader != null && !reader.IsClosed)
            {
                reader.Close();
            }
        }
    }

    private bool CheckDatabaseExistsPostgreSQL(DbCommand command)
    {
        DbDataReader? reader = null;
        try
        {
            // The name is lower-cased here, as CreateDatabasePostgres does, so a mixed-case setting
            // matches the created database.
            command.CommandText = "select datname from pg_database WHERE datname = @databaseName;";
            AddDatabaseNameParameter(command, _ixnoriaDatabaseName?.ToLowerInvariant());
            reader = command.ExecuteReader();

            // Unlike the SQL Server path, any returned row counts as existing without being read.
            return reader.HasRows;
        }
        catch (Exception exception)
        {
            this.LogError(exception, "CheckIfDatabaseCreated", ErrorIdentification.DatabaseCreator);
            return false;
        }
        finally
        {
            if (reader != null && !reader.IsClosed)
            {
                reader.Close();
            }
        }
    }

    /// <summary>
    /// Returns true only when every statement for the chosen engine ran; errors are logged, not
    /// thrown.
    /// </summary>
    public bool CreateDatabase()
    {
        if (_connectionStringData.IsPostgres)
        {
            return ExecuteCommand(CreateDatabasePostgres);
        }
        return ExecuteCommand(CreateDatabaseMSSQL);
    }

    private bool CreateDatabasePostgres(DbCommand command)
    {
        try
        {
            // Identifiers cannot be bound as parameters in DDL, so the name is quoted and
            // lower-cased instead; for example MyDb becomes "mydb", which is the name the
            // existence check looks for.
            command.CommandText = string.Format("CREATE DATABASE {0} OWNER postgres;", QuotePostgreSQLIdentifier(_ixnoriaDatabaseName));
            command.ExecuteNonQuery();

            return true;
        }
        catch (Exception exception)
        {
            this.LogError(exception, "CreateDatabase", ErrorIdentification.DatabaseCreator);
            return false;
        }
    }

    private bool CreateDatabaseMSSQL(DbCommand command)
    {
        try
        {
            // Read-committed snapshot is turned on right after the database is created, while no
            // other connection holds it, so the ALTER need not wait for exclusive access.
            command.CommandText = string.Format("CREATE DATABASE {0};", QuoteMSSQLIdentifier(_ixnoriaDatabaseName));
            command.ExecuteNonQuery();

            // The three statements run in order on the same command. If a later one throws, the
            // catch returns false without undoing the earlier ones, so the database can exist with
            // only some of its settings applied.
            command.CommandText = string.Format("ALTER DATABASE {0} SET READ_COMMITTED_SNAPSHOT ON;", QuoteMSSQLIdentifier(_ixnoriaDatabaseName));
            command.ExecuteNonQuery();

            command.CommandText = string.Format("ALTER DATABASE {0} SET TRUSTWORTHY ON;", QuoteMSSQLIdentifier(_ixnoriaDatabaseName));
            command.ExecuteNonQuery();

            return true;
        }
        catch (Exception exception)
        {
            this.LogError(exception, "CreateDatabase", ErrorIdentification.DatabaseCreator);
            return false;
        }
    }

    private static void AddDatabaseNameParameter(DbCommand command, string? databaseName)
    {
        DbParameter parameter = command.CreateParameter();
        parameter.ParameterName = "@databaseName";
        // A null name is sent as DBNull so that the parameter still carries a value.
        parameter.Value = (object?)databaseName ?? DBNull.Value;
        command.Parameters.Add(parameter);
    }

    private static string QuoteMSSQLIdentifier(string? name)
    {
        // Wraps the name in brackets and doubles any closing bracket, so a]b becomes [a]]b].
        return "[" + (name ?? string.Empty).Replace("]", "]]") + "]";
    }

    private static string QuotePostgreSQLIdentifier(string? name)
    {
        // Folds the name to lower case and doubles embedded double quotes, so My"Db becomes
        // "my""db".
        return "\"" + (name ?? string.Empty).ToLowerInvariant().Replace("\"", "\"\"") + "\"";
    }
}
