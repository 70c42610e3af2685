/*
 * Turns an IConnectionStringData into a provider-specific connection string, choosing the
 * PostgreSQL or SQL Server builder from IsPostgres. ToConnectionString and TryGetConnectionString
 * both route through GetConnectionString. Each call creates a fresh builder, so no state is shared
 * between calls.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Constants;
using Ixnoria.Utils.ExtensionMethods;
using Microsoft.Data.SqlClient;
using Npgsql;
using System.Data.Common;

namespace Ixnoria.Common.DBConnection
{
    public static class ConnectionStringBuilder
    {
        /// <summary>
        /// Returns false with a null output either for null data or when building throws for any
        /// reason, so callers get no exception from this path.
        /// </summary>
        public static bool TryGetConnectionString(IConnectionStringData data, out string connectionString)
        {
            connectionString = null;
            if (data == null) return false;
            try
            {
                var conn = GetConnectionString(data);
                connectionString = conn;
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static string ToConnectionString(this IConnectionStringData data) => GetConnectionString(data);


        public static string GetConnectionString(IConnectionStringData data)
        {

            // Null data yields an empty string here rather than an exception;
            // TryGetConnectionString never reaches this because it rejects null first.
            if (data == null) return string.Empty;

            if (data.IsPostgres)
                return GetConnectionStringPostgres(data);

            // The multiple-active-result-sets setting is appended as raw text after the builder's
            // output, so only SQL Server strings carry it.
            return GetConnectionStringMSSQL(data) + ";MultipleActiveResultSets=True;";
        }

        private static string GetConnectionStringMSSQL(IConnectionStringData data)
        {
            var conn = new SqlConnectionStringBuilder();

            // SQL Server takes the port inside the server value: Server "db1" with Port "1433"
            // becomes "db1,1433", while an empty port leaves the server as given.
            if (string.IsNullOrEmpty(data.Port))
                conn.Add("Server", data.Server);
            else
                conn.Add("Server", data.Server + "," + data.Port);

            conn.Add("Database", data.Database);

            if (data.TrustedConnection)
                conn.Add("Integrated Security", true);
            else
            {
                conn.Add("User Id", data.Login);
                conn.Add("Password", data.Password);
            }

            conn.Add("Connection Timeout", data.TimeoutSeconds);

            return conn.ToString();
        }

        private static string GetConnectionStringPostgres(IConnectionStringData data)
        {
            var conn = new NpgsqlConnectionStringBuilder();
            conn.Add("Host", data.Server);
            // Unlike the SQL Server path, Port is passed to the builder with no empty check.
            conn.Add("Port", data.Port);
            conn.Add("Database", data.Database);
            conn.Add("Timeout", data.TimeoutSeconds);
            if (data.TrustedConnection)
                conn.Add("Integrated Security", true);
            else
            {
                conn.Add("Username", data.Login);
                conn.Add("Password", data.Password);
            }
            return conn.ToString();
        }
    }
}
