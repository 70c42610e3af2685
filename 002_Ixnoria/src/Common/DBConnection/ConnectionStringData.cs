/*
 * Holds the eight connection settings as a mutable object and renders them as readable text with
 * the password masked. Instances come from the default constructor, from explicit values, or as a
 * copy of another IConnectionStringData. Copy does the same field-by-field transfer onto an
 * existing object. Parse and GetStrValue format any IConnectionStringData, not only this class.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Constants;
using Ixnoria.Utils.ExtensionMethods;
using Microsoft.Data.SqlClient;
using Npgsql;
using System.Data.Common;
using System.Linq;

namespace Ixnoria.Common.DBConnection
{
    public class ConnectionStringData : IConnectionStringData
    {
        public string Server { get; set; }
        public string Database { get; set; }
        public bool IsPostgres { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public string Port { get; set; }
        public bool TrustedConnection { get; set; }
        public int TimeoutSeconds { get; set; }

        /// <summary>
        /// Strings start as empty rather than null, and the timeout comes from
        /// CustomConsts.CONNECTION_TIMEOUT, which can differ from the 5-second default of the
        /// parameterised constructor.
        /// </summary>
        public ConnectionStringData()
        {
            Server = "";
            Database = "";
            IsPostgres = false;
            Login = "";
            Password = "";
            Port = "";
            TrustedConnection = false;
            TimeoutSeconds = CustomConsts.CONNECTION_TIMEOUT;
        }

        /// <summary>
        /// Values are stored as given with no validation; timeoutSeconds defaults to 5 when
        /// omitted.
        /// </summary>
        public ConnectionStringData(string server, string database, bool isPostgres, string login, string password, string port, bool trustedConnection, int timeoutSeconds = 5)
        {
            Server = server;
            Database = database;
            IsPostgres = isPostgres;
            Login = login;
            Password = password;
            Port = port;
            TrustedConnection = trustedConnection;
            TimeoutSeconds = timeoutSeconds;
        }

        /// <summary>
        /// Takes a snapshot of all eight properties; a null argument throws when its first property
        /// is read.
        /// </summary>
        public ConnectionStringData(IConnectionStringData data)
        {
            Server = data.Server;
            Database = data.Database;
            IsPostgres = data.IsPostgres;
            Login = data.Login;
            Password = data.Password;
            Port = data.Port;
            TrustedConnection = data.TrustedConnection;
            TimeoutSeconds = data.TimeoutSeconds;
        }

        /// <summary>
        /// Calls Parse, so the password is masked whenever this object is converted to a
        /// string.
        /// </summary>
        public override string ToString()
        {
            return Parse(this);
        }

        /// <summary>
        /// Builds one "Name: value" line per property, joined by "\n" with no trailing newline. A
        /// password of "secret" prints as "********", while a null or blank password prints as
        /// "[empty]". The output therefore shows whether a password is set without revealing it.
        /// </summary>
        public static string Parse(IConnectionStringData connData)
        {
            string nl = "\n";
            string str =
                "Server: " + GetStrValue(connData.Server) + nl +
                "Database: " + GetStrValue(connData.Database) + nl +
                "IsPostgres: " + $"{connData.IsPostgres}" + nl +
                "Login: " + GetStrValue(connData.Login) + nl +
                "Password: " + (string.IsNullOrWhiteSpace(connData.Password) ? GetStrValue(connData.Password) : "********") + nl +
                "Port: " + GetStrValue(connData.Port) + nl +
                "TrustedConnection: " + $"{connData.TrustedConnection}" + nl +
                $"TimeoutSeconds: {connData.TimeoutSeconds}";
            return str;
        }

        /// <summary>
        /// Overwrites every property of the target with the source's values; note the destination
        /// comes first in the argument order.
        /// </summary>
        public static void Copy(IConnectionStringData to, IConnectionStringData from)
        {
            to.Server = from.Server;
            to.Database = from.Database;
            to.IsPostgres = from.IsPostgres;
            to.Login = from.Login;
            to.Password = from.Password;
            to.Port = from.Port;
            to.TrustedConnection = from.TrustedConnection;
            to.TimeoutSeconds = from.TimeoutSeconds;
        }

        /// <summary>
        /// Null, empty and whitespace-only strings all print as "[empty]".
        /// </summary>
        internal static string GetStrValue(string s) => !string.IsNullOrWhiteSpace(s) ? s : "[empty]";
    }
}
