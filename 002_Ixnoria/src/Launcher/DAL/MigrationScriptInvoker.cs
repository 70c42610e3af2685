/*
 * Runs a migration SQL script against the configured database, choosing PostgreSQL or SQL Server
 * from the connection data. On PostgreSQL the whole script goes through the base class's
 * ExecuteCommand as one command. On SQL Server a new connection is opened and the script is split
 * into pieces, each run in turn. Failures are counted in a static counter; once it passes the
 * threshold, an error is logged, an alert is sent and the call returns success.
 */
using Ixnoria.Common.DAL;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Launcher.Common;
using Ixnoria.WebServers.Models.ApplicationServer.Enums;
using Microsoft.Data.SqlClient;
using System;
using System.Data.Common;

#nullable enable
namespace Ixnoria.Launcher.DAL;

internal class MigrationScriptInvoker : DbBase, Ixnoria.Common.Log.ILoggable
{
  /// <summary>
  /// Never assigned here, so it keeps the default of zero and the threshold is passed on the first
  /// failure.
  /// </summary>
  private static int Acceptable_Amount_Of_Failures;
  /// <summary>
  /// Static, so failures add up across every instance for the life of the process; this class never
  /// resets the counter.
  /// </summary>
  private static int _migrationFailCounter = 0;
  private readonly IAlertSender _alertSender;
  private readonly string[] _separator;

  public MigrationScriptInvoker(
    IConnectionStringData connectionStringData,
    IAlertSender alertSender)
    : base(connectionStringData)
  {
    this._separator = new string[2]
    {
      ";" + ("" + string.Empty.ToString()),
      string.Empty.ToString()
    };
    this._alertSender = alertSender;
  }

  public (bool Success, Exception? Exception) Migrate(string script)
  {
    (bool, Exception) result;
    try
    {
      // Exceptions raised outside the inner handlers, for example while ExecuteCommand sets up its
      // command, are caught here and turned into a failed result.
      result = this._connectionStringData.IsPostgres ? this.ExecuteCommand<(bool, Exception)>(command => this.MigratePostgreSQL(command, script)) : this.ExceuteMigrateMSSQL(script);
    }
    catch (Exception ex)
    {
      result = (false, ex);
    }
    // Past the threshold, each further failure is logged, alerted and returned as (true, null), so
    // the caller sees success and does not get the exception.
    if (!result.Item1)
    {
      ++MigrationScriptInvoker._migrationFailCounter;
      if (MigrationScriptInvoker._migrationFailCounter > MigrationScriptInvoker.Acceptable_Amount_Of_Failures)
      {
        string msg = string.Format("" + string.Empty, MigrationScriptInvoker._migrationFailCounter);
        this.LogError(msg);
        Ixnoria.Utils.Synchronizer.AwaitAsyncAction(() => this._alertSender.SendAlertAsync(AlertType.MigrationFailed, msg));
        return (true, null);
      }
    }
    return result;
  }

  private (bool Success, Exception? Exception) MigratePostgreSQL(
    DbCommand command,
    string script)
  {
    try
    {
      // The whole script is sent as a single command text and is not split as on SQL Server.
      command.CommandText = script;
      command.ExecuteNonQuery();
    }
    catch (Exception ex)
    {
      this.LogError(ex);
      return (false, ex);
    }
    return (true, null);
  }

  private (bool Success, Exception? Exception) ExceuteMigrateMSSQL(
    string migrationScript)
  {
    DbConnection dbConnection = null;
    DbCommand dbCommand = null;
    try
    {
      // Opens its own SqlConnection instead of using ExecuteCommand, so every piece runs on one
      // connection through one command object.
      dbConnection = new SqlConnection(ConnectionStringBuilder.GetConnectionString(this._connectionStringData));
      dbCommand = new SqlCommand(null, dbConnection as SqlConnection);
      dbConnection.Open();
      // Pieces run in order, and the first failing one stops the rest; no transaction is opened
      // here, so earlier pieces stay applied.
      foreach (string scriptPiece in migrationScript.Split(this._separator, StringSplitOptions.RemoveEmptyEntries))
      {
        dbCommand.CommandText = scriptPiece;
        dbCommand.ExecuteNonQuery();
      }
    }
    catch (Exception ex)
    {
      this.LogError(ex);
      return (false, ex);
    }
    finally
    {
      // The finally block runs on both the success and the failure path, closing an open
      // connection before both objects are disposed.
      if (dbConnection != null)
      {
        switch (dbConnection.State)
        {
          case System.Data.ConnectionState.Open:
            dbConnection.Close();
            break;
        }
      }
      dbConnection?.Dispose();
      dbCommand?.Dispose();
    }
    return (true, null);
  }
}
