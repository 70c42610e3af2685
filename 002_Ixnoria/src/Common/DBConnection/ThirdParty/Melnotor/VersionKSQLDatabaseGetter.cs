/*
 * Reads the newest database version number through the inherited command helper, turning any
 * failure into a logged error and a null result.
 */
using System;
using System.Data.Common;
using Ixnoria.Common.DAL;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;

namespace Ixnoria.Common.DBConnection.ThirdParty.Melnotor;

public class VersionKSQLDatabaseGetter : DbBase
{
    public VersionKSQLDatabaseGetter(IConnectionStringData connectionStringData) : base(connectionStringData)
    {
    }

    public int? GetDatabaseVersion()
    {
        var databaseVersion = ExecuteCommand(ReadDatabaseVersion);
        return databaseVersion;
    }

    public int? ReadDatabaseVersion(DbCommand command)
    {
        // Ordering by Id descending makes the most recently inserted row win.
        command.CommandText = @"SELECT TOP 1 [Version] FROM [dbo].[DatabaseVersion] ORDER BY [Id] DESC";
        try
        {
            var scalarResult = command.ExecuteScalar();
            // A null from an empty table or any non-int value throws here and ends in the catch
            // below.
            var version = (int)scalarResult!;
            return version;
        }
        catch (Exception ex)
        {
            this.LogError(ex);
        }

        return null;
    }
}
