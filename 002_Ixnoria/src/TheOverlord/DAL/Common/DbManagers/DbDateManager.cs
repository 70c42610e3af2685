/*
 * Reads the current date and time from the database server by running a scalar query on a new
 * connection. It uses SQL Server classes when the stored provider is SQLServer and Npgsql classes
 * for any other provider. If the first attempt fails, one identical attempt runs on fresh objects;
 * if that fails too, both exceptions are thrown together. The asynchronous method only runs the
 * synchronous one on the thread pool.
 */
using System;
using System.Data.Common;
using System.Threading.Tasks;
using Ixnoria.Utils;
using Microsoft.Data.SqlClient;
using Npgsql;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.TheOverlord.DAL.Common.Configuration;
using Ixnoria.TheOverlord.DAL.Common.Interfaces.DbManagers;

namespace Ixnoria.TheOverlord.DAL.Common.DbManagers
{
    internal class DbDateManager : IDbDateManager
    {
        // ================================================================================================
        public DbDateManager() { }

        // ================================================================================================
        public DateTime GetCurrentDate()
        {
            var connectionString = ConnectionParamsStore.GetConnectionString();
            var providerType = ConnectionParamsStore.GetDbProvider();
            var isSqlServer = providerType == EDBProvider.SQLServer;
            // Factories are used rather than instances, so each attempt below gets its own new
            // connection and command.
            Func<DbConnection> getConnection = isSqlServer ? () => new SqlConnection(connectionString) : () => new NpgsqlConnection(connectionString);
            Func<string, DbCommand> getCommand = isSqlServer ? (query) => new SqlCommand(query) : (query) => new NpgsqlCommand(query);
            try
            {
                using (var connection = getConnection())
                using (var command = getCommand("SELECT GETDATE();"))
                {
                    connection.Open();
                    // The command is built without a connection, so it must be attached here,
                    // after opening and before executing.
                    command.Connection = connection;
                    // A result that is not a DateTime, such as DBNull, throws here and counts as a
                    // failed attempt.
                    var result = (DateTime)command.ExecuteScalar();
                    connection.Close();

                    return result;
                }
            }
            catch (Exception e1)
            {
                try
                {
                    using (var connection = getConnection())
                    using (var command = getCommand("SELECT GETDATE();"))
                    {
                        connection.Open();
                        command.Connection = connection;
                        var result = (DateTime)command.ExecuteScalar();
                        connection.Close();

                        return result;
                    }
                }
                catch (Exception e2)
                {
                    // The first attempt's exception comes first, followed by the retry's.
                    throw new AggregateException(e1, e2);
                }
            }
        }

        // ================================================================================================
        public async Task<DateTime> GetCurrentDateAsync() => await Task.Run(GetCurrentDate);
    }
}
