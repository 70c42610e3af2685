/*
 * Checks for a table row and inserts rows from a SQL resource script, each through a synchronous
 * handler that the base class's ExecuteCommand runs on a thread-pool task. Both handlers catch and
 * log exceptions, then return a failure value instead of throwing. Any open reader is closed in a
 * finally block.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;
using Ixnoria.Common.DAL;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Launcher.DAL.Properties;

namespace Ixnoria.Launcher.DAL.OldIxnoriaDatabase;

public class FixInsertTable : DbBase
{
    public FixInsertTable(IConnectionStringData connectionStringData) : base(connectionStringData)
    {
    }

    public async Task<ECheckExistTableRow> IsExistTableRow()
    {
        return await Task.Run(() => ExecuteCommand<ECheckExistTableRow>(CheckExistTableRow));
    }

    public async Task<bool> InsertTableNrRoz()
    {
        // Set before ExecuteCommand so the insert runs under it; it is never restored, so later
        // calls using this object keep 10 seconds.
        _connectionStringData.TimeoutSeconds = 10;
        return await Task.Run(() => ExecuteCommand<bool>(InsertTableNrRoz));
    }

    private ECheckExistTableRow CheckExistTableRow(DbCommand command)
    {
        DbDataReader reader = null;
        try
        {
            string query = "";
            if (_connectionStringData.IsPostgres)
            {
                query = "";
            }
            command.CommandText = query;
            reader = command.ExecuteReader();
            // Only row presence is tested; no row contents are read.
            return reader.HasRows ? ECheckExistTableRow.Exist : ECheckExistTableRow.NotExist;
        }
        catch (Exception ex)
        {
            this.LogError(ex);
            // A separate value lets callers tell a failed check from a missing row.
            return ECheckExistTableRow.ErrorCheckTableRow;
        }
        finally
        {
            if (reader != null && !reader.IsClosed)
            {
                reader.Close();
            }
        }
    }

    private bool InsertTableNrRoz(DbCommand command)
    {
        DbDataReader reader = null;
        this.Log("");
        try
        {
            command.CommandText = string.Format(Resources.insert_nr_roz);
            reader = command.ExecuteReader();
            // True means only that execution did not throw.
            return true;
        }
        catch (Exception ex)
        {
            this.LogError("", ex);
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
}
