/*
 * Runs ADO.NET work against either PostgreSQL or SQL Server, chosen on each call by the IsPostgres
 * flag of the injected connection data. Each call builds a connection string, a connection and an
 * empty command bound to it, then opens the connection. It then hands the command to a
 * caller-supplied delegate that sets the text and parameters and reads the result, and finally
 * closes and disposes everything. Failures are logged rather than thrown, so callers get
 * default(T) instead of an exception.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Npgsql;
using System;
using System.Data.Common;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;

namespace Ixnoria.Common.DAL;

public class DbBase : ILoggable
{
    protected readonly IConnectionStringData _connectionStringData;

    public DbBase(IConnectionStringData connectionStringData)
    {
        _connectionStringData = connectionStringData;
    }

    /// <summary>
    /// The delegate receives a command bound to an open connection but with no text. It must set
    /// CommandText itself and finish all reading before it returns, because the connection is
    /// disposed right afterwards.
    /// </summary>
    protected T ExecuteCommand<T>(Func<DbCommand, T> readResult)
    {
        string conn = ConnectionStringBuilder.GetConnectionString(_connectionStringData);
        DbConnection connection;
        DbCommand command;
        if (_connectionStringData.IsPostgres)
        {
            connection = new NpgsqlConnection(conn);
            command = new NpgsqlCommand(null, connection as NpgsqlConnection);
        }
        else
        {
            connection = new SqlConnection(conn);
            command = new SqlCommand(null, connection as SqlConnection);
        }

        // Stays default(T) if opening the connection or running the delegate throws; for a list
        // result that is null, for bool it is false.
        T result = default(T);
        try
        {
            connection.Open();
            result = readResult(command);
        }
        catch (Exception ex)
        {
            this.LogError("ERROR executing" + "\n-\n" + command.CommandText,
                ex);
        }
        finally
        {
            if (connection?.State == System.Data.ConnectionState.Open)
            {
                connection.Close();
            }

            connection?.Dispose();
            command?.Dispose();
        }

        return result;
    }

    /// <summary>
    /// Async twin of ExecuteCommand with the same contract. The delegate's task must finish its
    /// reading before the finally block disposes the connection.
    /// </summary>
    protected async Task<T> ExecuteCommandAsync<T>(Func<DbCommand, Task<T>> readResult)
    {
        string conn = ConnectionStringBuilder.GetConnectionString(_connectionStringData);
        DbConnection connection;
        DbCommand command;
        if (_connectionStringData.IsPostgres)
        {
            connection = new NpgsqlConnection(conn);
            command = new NpgsqlCommand(null, connection as NpgsqlConnection);
        }
        else
        {
            connection = new SqlConnection(conn);
            command = new SqlCommand(null, connection as SqlConnection);
        }

        T result = default(T);
        try
        {
            await connection.OpenAsync();
            result = await readResult(command);
        }
        catch (Exception ex)
        {
            this.LogError("ERROR executing" + "\n-\n" + command.CommandText,
                ex);
        }
        finally
        {
            if (connection?.State == System.Data.ConnectionState.Open)
            {
                connection.Close();
            }

            connection?.Dispose();
            command?.Dispose();
        }

        return result;
    }

    protected static void AddParameter(DbCommand command, string name, object value)
    {
        var parameter = command.CreateParameter();
        parameter.ParameterName = name;
        // Null becomes DBNull.Value so that the parameter is sent as SQL NULL.
        parameter.Value = value ?? DBNull.Value;
        command.Parameters.Add(parameter);
    }
}
