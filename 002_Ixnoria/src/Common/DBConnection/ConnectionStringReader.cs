/*
 * Parses a raw connection string into an IConnectionStringData by splitting it into key/value
 * pairs and matching each setting against lists of keyword aliases. Every getter reparses the
 * whole string through GetConnectionStringData. For null or blank input they fall back to an empty
 * string, false or SQLServer. The class keeps no per-call state, so the shared Default instance
 * can be reused freely.
 */
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Utils.ExtensionMethods;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ixnoria.Common.DBConnection
{
    public class ConnectionStringReader : IConnectionStringReader
    {
        /// <summary>
        /// Keys match case-insensitively because ParseConnectionString builds its dictionary with
        /// an ignore-case comparer, so these lowercase aliases also match "Data Source" or
        /// "SERVER".
        /// </summary>
        private static readonly string[] serverAliases = new[] { "data source", "datasource", "server", "serverip", "serveraddress", "address", "addr", "network address", "host" };
        private static readonly string[] databaseAliases = new[] { "initial catalog", "database" };
        private static readonly string[] usernameAliases = new[] { "user id", "userid", "uid", "user name", "username" };
        private static readonly string[] passwordAliases = new[] { "password", "pwd" };
        private static readonly string[] portAliases = new[] { "database port", "port" };
        private static readonly string[] trustedAliases = new[] { "integrated security", "trusted_connection" };
        private static readonly string[] timeoutAliases = new[] { "timeout", "connect timeout" };

        private static readonly IConnectionStringReader instance = new ConnectionStringReader();

        public static IConnectionStringReader Default => instance;

        public string GetPort(string connectionString) =>
            GetConnectionStringData(connectionString)?.Port ?? string.Empty;

        public string GetPassword(string connectionString) =>
            GetConnectionStringData(connectionString)?.Password ?? string.Empty;

        public string GetUsername(string connectionString) =>
            GetConnectionStringData(connectionString)?.Login ?? string.Empty;

        public string GetDatabaseName(string connectionString) =>
            GetConnectionStringData(connectionString)?.Database ?? string.Empty;

        public string GetServerName(string connectionString) =>
            GetConnectionStringData(connectionString)?.Server ?? string.Empty;

        public bool IsTrusted(string connectionString) =>
            GetConnectionStringData(connectionString)?.TrustedConnection ?? false;

        /// <summary>
        /// A string is reported as PostgreSQL only when GetConnectionStringData flags it; anything
        /// else, including null input, maps to SQLServer.
        /// </summary>
        public EDBProvider GetDbProvider(string connectionString)
        {
            var p = GetConnectionStringData(connectionString)?.IsPostgres ?? false;
            return p == true ? EDBProvider.PostgreSQL : EDBProvider.SQLServer;
        }

        public IConnectionStringData GetConnectionStringData(string connectionString)
        {
            if (string.IsNullOrWhiteSpace(connectionString)) return null;

            ConnectionStringData conn;

            var keyValuePairs = ParseConnectionString(connectionString);

            var customPortExists = false;
            var port = string.Empty;
            var server = string.Empty;

            // Determina se há overriding da porta.
            foreach (var item in portAliases)
            {
                // The loop does not break, so when both aliases are present the value under "port"
                // wins over "database port".
                if (keyValuePairs.TryGetValue(item, out var p))
                {
                    customPortExists = true;
                    port = p ?? string.Empty;
                }

            }

            // Track server discovery to check for provider-specific syntax in server name
            foreach (var alias in serverAliases)
            {
                // No break here either, so the last matching alias in serverAliases order wins,
                // e.g. "host" over "server".
                if (keyValuePairs.TryGetValue(alias, out var s))
                {
                    // With no explicit port key, a value like "db1, 1433" is split at the comma
                    // into server "db1" and port "1433" after RemoveWhitespaces. When a port key
                    // exists, the whole value, comma included, is kept as the server.
                    if (!customPortExists && s.Contains(','))
                    {
                        var split = s.Split(',');
                        server = split[0].RemoveWhitespaces()?.Replace(",", string.Empty) ?? string.Empty;
                        port = split[1].RemoveWhitespaces()?.Replace(",", string.Empty) ?? string.Empty;
                    }
                    else
                    {
                        server = s;
                    }
                }
            }

            // Provider detection rests only on a key containing "search path"; a string without
            // such a key is read as SQL Server.
            bool isPostgres = keyValuePairs.Any(x => x.Key?.ToLower()?.Trim()?.Contains("search path") == true);

            var timeoutStr = GetConnectionStringValue(keyValuePairs, timeoutAliases) ?? string.Empty;

            // A missing or non-numeric timeout becomes 30 seconds. The value comes from the first
            // alias found, with "timeout" checked before "connect timeout".
            int timeout = int.TryParse(timeoutStr, out int o) ? o : 30;

            // TrustedConnection is true for any value other than empty, "false" or "no" after
            // trimming and lowercasing. So "True", "yes" and "SSPI" all count as trusted, while
            // "No" or an absent key does not.
            conn = new ConnectionStringData()
            {
                Database = GetConnectionStringValue(keyValuePairs, databaseAliases)?.Trim() ?? string.Empty,
                IsPostgres = isPostgres,
                Login = GetConnectionStringValue(keyValuePairs, usernameAliases)?.Trim() ?? string.Empty,
                Password = GetConnectionStringValue(keyValuePairs, passwordAliases)?.Trim() ?? string.Empty,
                Port = port?.Trim() ?? string.Empty,
                Server = server?.Trim() ?? string.Empty,
                TrustedConnection = !new[] { string.Empty, "false", "no" }.Contains((GetConnectionStringValue(keyValuePairs, trustedAliases)?.Trim() ?? string.Empty).ToLowerInvariant()),
                TimeoutSeconds = timeout
            };

            return conn;
        }

        /// <summary>
        /// Unlike the port and server loops, this returns the first alias found in list order. When
        /// no alias is present it returns an empty string rather than null.
        /// </summary>
        internal static string GetConnectionStringValue(Dictionary<string, string> keyValuePairs, string[] keyAliases)
        {
            foreach (var key in keyAliases)
            {
                if (keyValuePairs.TryGetValue(key, out var value))
                {
                    return value;
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Splits on ';', drops segments without '=', and splits each remaining segment at its
        /// first '=' only, so "Password=a=b" keeps the value "a=b". Keys and values are trimmed. A
        /// key repeated in the string, in any letter case, makes ToDictionary throw an
        /// ArgumentException.
        /// </summary>
        internal static Dictionary<string, string> ParseConnectionString(string connectionString)
        {
            var keyValuePairs = connectionString.Split(';')
                .Where(kvp => kvp.Contains('='))
                .Select(kvp => kvp.Split(new[] { '=' }, 2))
                .ToDictionary(kvp => kvp[0].Trim(), kvp => kvp[1].Trim(), StringComparer.InvariantCultureIgnoreCase);
            return keyValuePairs;
        }
    }
}
