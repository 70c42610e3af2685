/*
 * Creates a new SQL Server or PostgreSQL database, then fills it with a schema from an embedded
 * script plus table data. CreateDatabase checks that the target is absent and points the shared
 * connection data at the server's system database to issue the create. It then polls until the new
 * database appears and calls CreateSchemaAndPopulateTable. That step points the same connection
 * data at the new database and runs the engine's script through ExecuteCommand. Failing statements
 * are appended to a timestamped text file and logged.
 */
using System;
using System.Data.Common;
using System.IO;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Migrations;
using Microsoft.EntityFrameworkCore.Migrations.Internal;
using Microsoft.EntityFrameworkCore.Storage;
using Npgsql;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.DAL.OldIxnoriaDatabase;

public class OldIxnoriaDatabaseCreator : ILoggable
{
    /// <summary>
    /// Marks batch boundaries in the SQL Server script and is set once in the constructor.
    /// </summary>
    private readonly string _separator;
    private string _errorFileName;
    /// <summary>
    /// The name is fixed on first read from local time, shaped W_dd_MM_yyyy_HH_mm_ss.txt, so every
    /// failed statement from this instance goes to the same relative-path file.
    /// </summary>
    public string ErrorFileName
    {
        get
        {
            if (_errorFileName == null!)
            {
                _errorFileName = $"W_{DateTime.Now:dd_MM_yyyy_HH_mm_ss}.txt";
            }

            return _errorFileName;
        }
    }

    public OldIxnoriaDatabaseCreator()
    {
        _separator = "GO";
    }

    public async Task<EStateDatabaseCreator> CreateDatabase(IConnectionStringData connectionStringData, string databaseNameToCreate)
    {
        // Rejects both a null argument and a null Database before any connection is made.
        if(connectionStringData is not { Database: not null })
        {
            var errorMessage = connectionStringData == null
                ? $"Parametr connectionStringData jest pusty."
                : $"Parametr {nameof(connectionStringData.Database)} jest pusty.";
            this.LogError(errorMessage);

            return EStateDatabaseCreator.ErrorInvalidArgument;
        }

        if (new DatabaseCreator(connectionStringData, databaseNameToCreate).IsDatabaseCreated())
        {
            this.LogError($"Database {connectionStringData.Database} exist.");
            return EStateDatabaseCreator.ErrorDatabaseExists;
        }

        this.Log($"Create Database {databaseNameToCreate}");
        // This changes the caller's object: the create must run from the system database because
        // the target does not exist yet. CreateSchema later sets Database to the new name.
        connectionStringData.Database = connectionStringData.IsPostgres ? "postgres" : "master";

        var databaseCreator = new DatabaseCreator(connectionStringData, databaseNameToCreate);
        var isCreated = await Task.Run(databaseCreator.CreateDatabase);
        if (isCreated)
        {
            // Polls up to 50 times at 200 ms, about 10 seconds. If the database never appears, the
            // loop just ends and schema creation still runs after the 2-second wait.
            for (var i = 0; i < 50; i++)
            {
                await Task.Delay(200);
                var isExist = await Task.Run(databaseCreator.IsDatabaseCreated);
                if (isExist)
                    break;
                this.LogWarning($"This is {i} attempt database {databaseNameToCreate} create. ");
            }

            await Task.Delay(2000);
            return await CreateSchemaAndPopulateTable(connectionStringData, databaseNameToCreate);

        }

        return EStateDatabaseCreator.ErrorCreated;
    }

    public async Task<EStateDatabaseCreator> CreateSchemaAndPopulateTable(IConnectionStringData connectionStringData ,
        string databaseNameToCreate)
    {
        var response = await CreateSchema(connectionStringData, databaseNameToCreate);
        // A schema failure is returned unchanged, so table data is only inserted after the schema
        // succeeded.
        if (response != EStateDatabaseCreator.DatabaseExist)
            return response;
        var isFinish = await new FixInsertTable(connectionStringData).InsertTableNrRoz();

        return isFinish ? EStateDatabaseCreator.DatabaseExist : EStateDatabaseCreator.ErrorTableCalendar; 
    }

    private async Task<EStateDatabaseCreator> CreateSchema(IConnectionStringData connectionStringData, string dataBaseName)
    {
        this.Log("CreateSchema");
        connectionStringData.Database = dataBaseName;
        this.Log($"CreateSchema create {connectionStringData.Database}");

        var connectionString = ConnectionStringBuilder.GetConnectionString(connectionStringData);
        if (!connectionStringData.IsPostgres)
        {
            return await CreateDatabaseMSSQLAsync(connectionString);
        }

        return await CreateDatabasePostgreSQLAsync(connectionString);
    }

    private async Task<EStateDatabaseCreator> CreateDatabasePostgreSQLAsync(string connectionString)
    {
        this.Log($"CreateDatabasePostgreSQLAsync create ");
        using var connection = new NpgsqlConnection(connectionString);
        try
        {
            // The PostgreSQL script is sent as one command. Any exception here, including from
            // Open, ends in ErrorSchemaCreated.
            connection.Open();
            var command = new NpgsqlCommand(Properties.Resources.postgreSqlScript, connection);
            return (await ExecuteCommand(command)) ? EStateDatabaseCreator.DatabaseExist : EStateDatabaseCreator.ErrorSchemaCreated;
        }
        catch (Exception ex)
        {
            this.LogError("CreateDatabasePostgreSQLAsync Error. ", ex);
        }
        finally
        {
            if (connection.State == System.Data.ConnectionState.Open)
                connection.Close();
        }
        return EStateDatabaseCreator.ErrorSchemaCreated;
    }

    private async Task<EStateDatabaseCreator> CreateDatabaseMSSQLAsync(string connectionString)
    {
        this.Log("CreateDatabaseMSSQLAsync create ");
        using var connection = new Microsoft.Data.SqlClient.SqlConnection(connectionString);
        // Retries opening before the script runs. It does not throw when every attempt fails, so a
        // closed connection shows up as an exception in the loop below.
        await TryToConnect(connection);
        try
        {
            var values = Properties.Resources.msScript.Split(new[] { _separator }, StringSplitOptions.RemoveEmptyEntries);
            var command = new Microsoft.Data.SqlClient.SqlCommand("", connection);
            // Becomes true once any batch fails. Later batches still run, and the result is then
            // ErrorSchemaCreated.
            var allCompleted = false;
            foreach (var value in values)
            {
                command.CommandText = value;
                var result = await ExecuteCommand(command);
                if (!result)
                    allCompleted = true;
            }

            return allCompleted ? EStateDatabaseCreator.ErrorSchemaCreated : EStateDatabaseCreator.DatabaseExist;
        }
        catch (Exception ex)
        {
            this.LogError("CreateDatabaseMSSQLAsync : ", ex);
        }
        finally
        {
            if (connection.State == System.Data.ConnectionState.Open)
                connection.Close();
        }

        return EStateDatabaseCreator.ErrorSchemaCreated;
    }

    private async Task TryToConnect(DbConnection connection)
    {
        // Makes up to 15 attempts two seconds apart, roughly 30 seconds in all, and logs each
        // failure.
        for (var i = 0; i < 15; i++)
        {
            try
            {
                connection.Open();
                break;
            }
            catch(Exception ex)
            {
                this.LogError(ex);
                await Task.Delay(2000);
            }
        }
    }
    /// <summary>
    /// Returns false instead of throwing and first saves the failed statement text to
    /// ErrorFileName. The command is disposed on exit either way.
    /// </summary>
    private async Task<bool> ExecuteCommand(DbCommand command)
    {
        using (command)
        {
            try
            {
                await command.ExecuteNonQueryAsync();
                return true;
            }
            catch (Exception ex)
            {
                await Task.Run(() => SaveToFile(command.CommandText));
                this.LogError("ExecuteCommand : ", ex);
                return false;
            }
        }
    }

    private void SaveToFile(string result)
    {
        using (var sw = File.AppendText(ErrorFileName))
        {
            // The extra newline leaves a blank line between saved statements.
            sw.WriteLine(result + "\n");
            sw.Close();
        }
        this.LogWarning($"Dopisano do pliku {DateTime.Now:g} ");
    }

}
