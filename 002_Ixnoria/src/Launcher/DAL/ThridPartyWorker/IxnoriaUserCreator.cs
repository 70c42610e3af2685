/*
 * Runs one of four embedded SQL resource scripts against a third-party program's database. The
 * script is chosen by engine and by which third-party program the connection tester reports.
 * CreatUserAsync checks the connection data, tests the connection and passes to the
 * engine-specific method. That method picks the script and hands it to ExecuteScript, which opens
 * a new connection of the matching provider and runs the script as a single non-query command.
 * Each failure is logged, not thrown, so the returned task completes normally whether or not the
 * script ran.
 */
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Launcher.DAL.Properties;
using Microsoft.Data.SqlClient;
using System;
using System.ComponentModel.Design;
using System.Data;
using System.Data.Common;
using System.Diagnostics.Eventing.Reader;
using System.Runtime.ExceptionServices;
using System.Threading.Tasks;

namespace Ixnoria.Launcher.DAL.ThridPartyWorker
{
    public class IxnoriaUserCreator : ILoggable
    {
        public async Task CreatUserAsync(IConnectionStringData connectionStringData)
        {
            // Null connection data or a null Database ends the call after logging, before any
            // connection test or script.
            if(connectionStringData == null || connectionStringData.Database == null)
            {
                // The logged message tells the two cases apart: no connection data at all, or no
                // database set in it.
                var descFormat = connectionStringData == null ? "Brak danych połączenia" : "Brak wprowadzonej bazy danych w połączeniu.";

                this.LogError(descFormat, switch_value: "Null_Connectoin_String_Data_Error");
                return;
            }

            // Only ThirdPartyApp from this result is used further on, and it decides which script
            // runs.
            var connectionCheckingResult = MelnotorConnectionTester.Default.TestConnection(connectionStringData, true);
            if (connectionStringData.IsPostgres)
            {
                await CreateUserPostgreSQLAsync(connectionStringData, connectionCheckingResult);
            }
            else
            {
                await CreateUserMsSQLAsync(connectionStringData, connectionCheckingResult);
            }
        }

        private async Task CreateUserMsSQLAsync(IConnectionStringData connectionStringData, MelnotorConnectionTesterResult connectionCheckingResult)
        {
            string createScript = null;
            // Only KancelariaKomornika and KomornikSQL have scripts; any other detected program is
            // logged and nothing is executed.
            if (connectionCheckingResult.ThirdPartyApp == EMelnotor.KancelariaKomornika)
            {
                createScript = Resources.userIxnoria_KK_MsSql;
            }
            else if (connectionCheckingResult.ThirdPartyApp == EMelnotor.KomornikSQL)
            {
                createScript = Resources.userIxnoria_KSQL_MsSql;
            }
            else
            {

                this.LogError("Nieobsługiwana baza programu podmiotu trzeciego.", switch_value: "ConnectionCheckingResult_ThirdPartApp_NotFound_Switch_Value");
                return;
            }

            await ExecuteScript(connectionStringData, createScript);
        }

        private async Task CreateUserPostgreSQLAsync(IConnectionStringData connectionStringData, MelnotorConnectionTesterResult connectionCheckingResult)
        {
            string createScript = null;

            // Mirrors the SQL Server branch, choosing the PostgreSQL variant of the same two
            // scripts.
            if (connectionCheckingResult.ThirdPartyApp == EMelnotor.KancelariaKomornika)
            {
                createScript = Resources.userIxnoria_KK_PostgreSQL;
            }
            else if (connectionCheckingResult.ThirdPartyApp == EMelnotor.KomornikSQL)
            {
                createScript = Resources.userIxnoria_KSQL_PostgreSQL;
            }
            else
            {

                this.LogError("Nieobsługiwana baza programu podmiotu trzeciego.", switch_value: "ConnectionCheckingResult_ThirdPartApp_NotFound_Switch_Value");
                return;
            }

            await ExecuteScript(connectionStringData, createScript);
        }

        private async Task ExecuteScript(IConnectionStringData connectionStringData, string script)
        {
            // The connection string is built from the same connection data the tester used, so the
            // script runs against the database that was detected.
            var connectionString = ConnectionStringBuilder.GetConnectionString(connectionStringData);

            DbConnection connection;

            if (!connectionStringData.IsPostgres)
            {

                connection = new SqlConnection(connectionString);
            }
            else
            {
                connection = new Npgsql.NpgsqlConnection(connectionString);
            }

            // The using block disposes the connection even when Open or the command throws.
            using (connection)
            {
                try
                {
                    connection.Open();

                    DbCommand cmd;

                    if (!connectionStringData.IsPostgres)
                    {
                        // The cast cannot yield null, because the connection was created as a
                        // SqlConnection in the matching branch above.
                        cmd = new SqlCommand(script, connection as SqlConnection);
                    }
                    else
                    {

                        cmd = new Npgsql.NpgsqlCommand(script, connection as Npgsql.NpgsqlConnection);
                    }

                    await cmd.ExecuteNonQueryAsync();
                }
                catch (Exception ex)
                {

                    // Errors from opening or executing are logged with the class name as postfix
                    // and not rethrown.
                    this.LogError(ex, postfix: nameof(IxnoriaUserCreator), switch_value: "Execute_Script_Error");
                }
                finally
                {
                    // The close runs only while the connection is open, since a failed Open leaves
                    // nothing to close; disposal at the end of using follows regardless.
                    if (connection.State == System.Data.ConnectionState.Open)
                        connection.Close();
                }
            }
        }
    }
}
