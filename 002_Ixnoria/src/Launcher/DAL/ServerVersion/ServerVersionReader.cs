/*
 * Reads the database server's version text, picking the query by whether the connection is
 * PostgreSQL or SQL Server. GetServerVersion passes one of two command-filling methods to the
 * inherited ExecuteCommand. Both then call ReadServerVersion, which returns column 0 of the first
 * row. It returns an empty string when there are no rows or when the query throws.
 */
using Ixnoria.Common.DAL;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace Ixnoria.Launcher.DAL.ServerVersion
{
    public class ServerVersionReader : DbBase
    {
        public ServerVersionReader(IConnectionStringData connectionStringData) : base(connectionStringData)
        {
        }

        public string GetServerVersion()
        {
            if (_connectionStringData.IsPostgres)
            {
                return this.ExecuteCommand(GetDatabaseNamesPostgreSQL);
            }

            return this.ExecuteCommand(GetDatabaseNamesMSSQL);
        }

        string GetDatabaseNamesMSSQL(DbCommand command)
        {

            command.CommandText = "select @@version";
            return ReadServerVersion(command);
        }

        string GetDatabaseNamesPostgreSQL(DbCommand command)
        {

            command.CommandText = "SELECT version();";
            return ReadServerVersion(command);
        }

        string ReadServerVersion(DbCommand command)
        {
            DbDataReader r = null;

            try
            {
                r = command.ExecuteReader();
                // An empty result set returns "" here instead of calling Read and GetString on a
                // reader with no row.
                if (!r.HasRows)
                {
                    return "";
                }

                r.Read();

                return r.GetString(0);
            }
            catch (Exception ex)
            {

                // The exception is logged and swallowed, and control falls through to the
                // empty-string return at the end, so callers can't tell a failure from an empty
                // result.
                this.LogError(ex, switch_value: "Get_Server_Version_Error");
            }
            finally
            {
                // The reader is closed in finally so it is released on success, on the early empty
                // return and after a logged error.
                if (r != null && !r.IsClosed)
                {
                    
                    r.Close();
                }
            }

            return "";
        }
    }
}
