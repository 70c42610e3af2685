/*
 * Identifies which of two third-party databases a connection reaches, and reads that database's
 * version once one is found. Both TestConnection overloads take a static lock and call
 * CheckInternal. CheckInternal first runs ConnectionTester.Default.SmartTestConnection to learn
 * the provider and the connection string it used. On success it runs the KK probe and then the
 * KSQL probe for that provider, and a nullable EMelnotor passed by ref stops the later probes once
 * one matches. The app and provider that were found then pick a version reader, and the outcome is
 * packed into a MelnotorConnectionTesterResult, which can be sent to the report generator.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using Ixnoria.Common.DBConnection.ErrorAnalyzers;
using Ixnoria.Common.DBConnection.Exceptions;
using Ixnoria.Common.Log;
using Ixnoria.Common.DAL;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Npgsql;
using Microsoft.Data.SqlClient;

namespace Ixnoria.Common.DBConnection.ThirdParty.Melnotor
{
    public class MelnotorConnectionTester : IMelnotorConnectionTester, ILoggable
    {
        /// <summary>
        /// The lock is static, so calls on all instances, Default included, run one at a time, not
        /// only calls on the same object.
        /// </summary>
        private static readonly object LOCK_OBJ = new object();

        /// <summary>
        /// A probe query only has to run without error, because its rows are never read. Whether
        /// the table exists is what identifies the app.
        /// </summary>
        private static readonly string KK_MSSQL_QUERY = "SELECT 1 FROM KANCELARIA_RZECZ";
        private static readonly string KK_POSTGRES_QUERY = "SELECT 1 FROM KANCELARIA_RZECZ";

        private static readonly string KSQL_MSSQL_QUERY = "SELECT 1 FROM ZLECENIA";
        private static readonly string KSQL_POSTGRES_QUERY = "SELECT 1 FROM ZLECENIA";

        private readonly IDbErrorsAnalyzer _dbErrorsAnalyzer;
        private readonly IDbErrorReportGenerator _dbErrorReportGenerator;

        /// <summary>
        /// Default instance, built from the default error analyzer and the default report
        /// generator.
        /// </summary>
        private static readonly IMelnotorConnectionTester defaultInstance = new MelnotorConnectionTester(DbErrorsAnalyzer.Default, DbErrorReportGenerator.Default);

        public MelnotorConnectionTester(IDbErrorsAnalyzer dbErrorsAnalyzer, IDbErrorReportGenerator dbErrorReportGenerator)
        {
            _dbErrorsAnalyzer = dbErrorsAnalyzer;
            _dbErrorReportGenerator = dbErrorReportGenerator;
        }

        public static IMelnotorConnectionTester Default => defaultInstance;

        public MelnotorConnectionTesterResult TestConnection(IConnectionStringData connectionData, bool writeResultToLog = true)
        {
            lock (LOCK_OBJ)
            {
                // connectionString stays null here, and useConnStr set to false selects the
                // SmartTestConnection overload that takes connectionData.
                return CheckInternal(connectionData, null, false, writeResultToLog);
            }
        }

        public MelnotorConnectionTesterResult TestConnection(string connectionString, bool writeResultToLog = true)
        {
            lock (LOCK_OBJ)
            {
                return CheckInternal(null, connectionString, true, writeResultToLog);
            }
        }

        private MelnotorConnectionTesterResult CheckInternal(IConnectionStringData connectionData, string connectionString, bool useConnStr, bool writeResultToLog)
        {
            var provider = EDBProvider.Unknown;
            EMelnotor? thirdParty = null;
            string connString = null;

            // exceptions collects analyzed failures from the base test and the probes.
            // unknownExceptions collects anything else that was thrown, and each of these is later
            // wrapped as EDbError.UnknownError with provider Unknown.
            List<ConnectingFailedException> exceptions = new List<ConnectingFailedException>();
            List<Exception> unknownExceptions = new List<Exception>();

            try
            {
                ConnectionTesterResult connTesterResult = null;

                // The delegate lets both entry paths share the inner try below, which records an
                // exception from the base test instead of letting it escape.
                Func<ConnectionTesterResult> fc = useConnStr
                    ? () => ConnectionTester.Default.SmartTestConnection(connectionString)
                    : () => ConnectionTester.Default.SmartTestConnection(connectionData);

                bool success = false;

                try
                {
                    connTesterResult = fc();
                    provider = connTesterResult.DBProvider;
                    connString = connTesterResult.ConnectionString;
                    success = connTesterResult.IsSuccessful;

                    if (!success)
                    {
                        // Null entries are dropped, so the final error array holds only real
                        // errors.
                        exceptions.AddRange(connTesterResult.Errors.Where(x => x != null));
                    }
                }
                catch (Exception ex)
                {
                    unknownExceptions.Add(ex);
                }

                // Probes run only after the base test succeeded. They use the connection string
                // taken from the tester's result.
                if (success)
                {
                    // Every provider other than PostgreSQL goes to the SqlClient probes.
                    if (connTesterResult?.DBProvider == EDBProvider.PostgreSQL)
                    {
                        // KK is tried first. If it matches, the KSQL probe returns at once, so a
                        // database that has both tables is reported as KancelariaKomornika.
                        Try_KK_POSTGREST(exceptions, connString, ref thirdParty);
                        Try_KSQL_POSTGREST(exceptions, connString, ref thirdParty);
                    }
                    else
                    {
                        Try_KK_SQLSERVER(exceptions, connString, ref thirdParty);
                        Try_KSQL_SQLSERVER(exceptions, connString, ref thirdParty);
                    }
                }
            }
            catch (Exception ex)
            {
                unknownExceptions.Add(ex);
            }

            // Success means a probe identified an app. A database that opens but matches neither
            // table is reported as failed. On success all collected errors are discarded. For
            // example, if KK fails and KSQL matches, isSuccess is true and the error array is
            // empty.
            bool isSuccess = thirdParty != null;
            ConnectingFailedException[] arrExceptions =
                isSuccess
                    ? Array.Empty<ConnectingFailedException>()
                    : exceptions
                        .Concat(unknownExceptions
                            .Select(x => new ConnectingFailedException(EDBProvider.Unknown, string.Empty, EDbError.UnknownError, x)))
                        .ToArray();

            // version stays empty when no branch below matches or when the reader fails. Only a
            // non-blank version is logged.
            string version = string.Empty;

            if (isSuccess)
            {
                // The provider from the base test and the identified app together choose the
                // reader. Both KSQL pairs share one reader, which works from connectionData rather
                // than from the connection string.
                if (thirdParty == EMelnotor.KancelariaKomornika && provider == EDBProvider.SQLServer)
                {
                    version = GetVersionKKMsSqlServer(connString);
                }
                else if (thirdParty == EMelnotor.KancelariaKomornika && provider == EDBProvider.PostgreSQL)
                {
                    version = GetVersionKKPostgres(connString);
                }
                else if (thirdParty == EMelnotor.KomornikSQL && provider == EDBProvider.SQLServer)
                {
                    version = GetVersionKSQL(connectionData);
                }
                else if (thirdParty == EMelnotor.KomornikSQL && provider == EDBProvider.PostgreSQL)
                {
                    version = GetVersionKSQL(connectionData);
                }

                if (!string.IsNullOrWhiteSpace(version))
                {
                    ActiveLogger.Instance.Log(msg: $"\n\n[WYKRYTE WERSJE BAZ - KSQL]:\n" +
                                                   $"[SQLServer] i [PostgreSQL] Version: {version}");
                }
            }

            var result = new MelnotorConnectionTesterResult(
                isSuccess,
                provider,
                thirdParty,
                connString,
                databaseVersion: version,
                arrExceptions);

            // The report is optional, but the one-line summary below is logged on every call.
            if (writeResultToLog)
            {
                _dbErrorReportGenerator.GenerateReport(result);
            }

            this.Log((result.IsSuccessful ? "[CheckInternal] SUCCESS = True " : "[CheckInternal] SUCCESS = False ") +
                        "Program = " +
                        (result.ThirdPartyApp?.ToString() ?? "NULL"));

            return result;
        }

        /// <summary>
        /// Each Try_* method does nothing once thirdPartyApp is set. Otherwise it sets
        /// thirdPartyApp to its own app on success, or back to null on failure.
        /// </summary>
        private void Try_KK_SQLSERVER(List<ConnectingFailedException> exceptions, string connString, ref EMelnotor? thirdPartyApp)
        {
            if (thirdPartyApp != null)
            {
                return;
            }

            thirdPartyApp = TryConnectInternal(EDBProvider.SQLServer, EMelnotor.KancelariaKomornika, exceptions,
                connString, KK_MSSQL_QUERY)
                ? EMelnotor.KancelariaKomornika
                : null;
        }

        private void Try_KK_POSTGREST(List<ConnectingFailedException> exceptions, string connString, ref EMelnotor? thirdPartyApp)
        {
            if (thirdPartyApp != null)
            {
                return;
            }

            thirdPartyApp = TryConnectInternal(EDBProvider.PostgreSQL, EMelnotor.KancelariaKomornika, exceptions,
                connString, KK_POSTGRES_QUERY)
                ? EMelnotor.KancelariaKomornika
                : null;
        }

        private void Try_KSQL_SQLSERVER(List<ConnectingFailedException> exceptions, string connString, ref EMelnotor? thirdPartyApp)
        {
            if (thirdPartyApp != null)
            {
                return;
            }

            thirdPartyApp = TryConnectInternal(EDBProvider.SQLServer, EMelnotor.KomornikSQL, exceptions,
                connString, KSQL_MSSQL_QUERY)
                ? EMelnotor.KomornikSQL
                : null;
        }

        private void Try_KSQL_POSTGREST(List<ConnectingFailedException> exceptions, string connString, ref EMelnotor? thirdPartyApp)
        {
            if (thirdPartyApp != null)
            {
                return;
            }

            thirdPartyApp = TryConnectInternal(EDBProvider.PostgreSQL, EMelnotor.KomornikSQL, exceptions,
                connString, KSQL_POSTGRES_QUERY)
                ? EMelnotor.KomornikSQL
                : null;
        }

        /// <summary>
        /// Opens a new connection of the provider's type, runs the probe with ExecuteNonQuery, and
        /// returns true only if both steps succeed. Any failure, including a failed Open, is
        /// wrapped, classified by the errors analyzer for this provider, and added to exceptions
        /// instead of being thrown.
        /// </summary>
        private bool TryConnectInternal(EDBProvider provider, EMelnotor cur, List<ConnectingFailedException> exceptions,
            string connString, string query)
        {
            DbConnection conn = null;
            DbCommand cmd = null;
            bool success = false;

            var status = $"[TryConnectInternal]: PROVIDER: {provider.Description()}; MELNOTOR = {cur.Description()}";
            ActiveLogger.Instance.Log(status);

            try
            {
                bool isPostgres = provider == EDBProvider.PostgreSQL;

                conn = isPostgres
                    ? new NpgsqlConnection(connString)
                    : new SqlConnection(connString);

                conn.Open();

                // The casts hold because conn was created from the same isPostgres flag.
                cmd = isPostgres
                    ? new NpgsqlCommand(query, (NpgsqlConnection)conn)
                    : new SqlCommand(query, (SqlConnection)conn);

                cmd.ExecuteNonQuery();
                success = true;
            }
            catch (Exception ex)
            {
                var wrappedEx = new WrappedDbException(ex);
                var exctr = _dbErrorsAnalyzer.Analyze(provider, wrappedEx);
                exceptions.Add(exctr);
            }
            finally
            {
                // Close runs only if Open succeeded. Dispose runs either way, command before
                // connection.
                if (conn != null && conn.State == System.Data.ConnectionState.Open)
                {
                    conn.Close();
                }

                cmd?.Dispose();
                conn?.Dispose();
            }

            var result = success ? "[SUCCESS]" : "[FAILED]";
            ActiveLogger.Instance.Log($"{result}: PROVIDER: {provider.Description()}; MELNOTOR = {cur.Description()}");

            return success;
        }

        /// <summary>
        /// Keeps the server's databases whose names start with SQL_ and that contain WARTOSC_PARAM,
        /// reads each one's integer version, and returns the highest as text. For example, versions
        /// 5 and 7 give "7". When no database qualifies or none yields a version, the result is an
        /// empty string.
        /// </summary>
        private string GetVersionKSQL(IConnectionStringData connectionData)
        {
            List<string> databaseNames = new ServerDatabaseGetter(connectionData).GetDabaseNames()
                .Where(x => x.StartsWith("SQL_")).ToList();

            if (databaseNames == null || databaseNames.Count == 0)
            {
                ActiveLogger.Instance.LogWarning("Couldnt fetch any database names.");
                return string.Empty;
            }

            var versions = new List<int>();

            foreach (var db in databaseNames)
            {
                // Each candidate is checked through a new ConnectionStringData built from
                // connectionData with Database set to that candidate.
                var connData = new ConnectionStringData(connectionData) { Database = db };
                bool checkSetedup = new TableExistChecker(connData).CheckIfExists("WARTOSC_PARAM");

                if (checkSetedup)
                {
                    var version = new VersionKSQLDatabaseGetter(connData).GetDatabaseVersion();

                    if (version.HasValue)
                    {
                        versions.Add(version.Value);
                    }
                }
            }

            string result = versions.Count == 0
                ? string.Empty
                : versions.Max().ToString();

            return result;
        }

        /// <summary>
        /// Joins two single-row subqueries on the constant ID and returns "first.second". The
        /// second column is '1' when the WAZNA_HAS_DEMO value is 'N' and '2' otherwise. Because of
        /// its filter, the first column can only be '1086', so a result looks like "1086.1". Any
        /// failure, including no row, is logged as a warning and gives an empty string.
        /// </summary>
        private string GetVersionKKPostgres(string connectionString)
        {
            try
            {
                using (var connection = new NpgsqlConnection(connectionString))
                {
                    connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        // The 10-second limit bounds how long the caller, which still holds the
                        // static lock, can wait on this query.
                        command.CommandTimeout = 10;
                        command.CommandText = @"
SELECT bd_wersja, czy_pusta FROM
(
SELECT 01 AS ""ID"", wartosc AS ""bd_wersja"" FROM kancelaria_param WHERE parametr = 'WAZNA_WARTC' AND wartosc = '1086'
) wersja
JOIN
(
SELECT 01 AS ""ID"", case when  wartosc = 'N' THEN '1' ELSE '2' END ""czy_pusta""  FROM kancelaria_param WHERE parametr = 'WAZNA_HAS_DEMO'
) pusta
ON wersja.""ID"" = pusta.""ID""

";
                        using var reader = command.ExecuteReader();
                        reader.Read();

                        string v1 = reader.GetString(0);
                        string v2 = reader.GetString(1);

                        connection.Close();

                        string version = v1 + "." + v2;
                        return version;
                    }
                }
            }
            catch (Exception ex)
            {
                ActiveLogger.Instance.LogWarning("Couldnt fetch 'Kancelaria Komornika' database version", ex);
            }

            return string.Empty;
        }

        /// <summary>
        /// Same result shape as the PostgreSQL reader, but the two subqueries are cross-joined, and
        /// the first value is cast to DECIMAL, whose default scale of 0 prints with no fraction,
        /// for example "1086.2". If there is no row, reader[0] throws, and the catch returns an
        /// empty string.
        /// </summary>
        private string GetVersionKKMsSqlServer(string connectionString)
        {
            try
            {
                using (var connection = new SqlConnection(connectionString))
                {
                    connection.Open();

                    using (var command = connection.CreateCommand())
                    {
                        command.CommandTimeout = 10;
                        command.CommandText = @"
SELECT a.wartosc, b.pusty FROM 
(
SELECT CAST(""Wartosc"" AS Decimal)""wartosc"" FROM KANCELARIA_PARAM WHERE PARAMETR = 'WAZNA_WARTC' AND WARTOSC = '1086'
) as a,
(
SELECT CASE WHEN WARTOSC = 'N' THEN '1' ELSE '2' END as pusty FROM kancelaria_param WHERE parametr = 'WAZNA_HAS_DEMO'
) b
";

                        using var reader = command.ExecuteReader();
                        reader.Read();

                        string v1 = reader[0].ToString();
                        string v2 = reader[1].ToString();

                        connection.Close();

                        string version = v1 + "." + v2;
                        return version;
                    }
                }
            }
            catch (Exception ex)
            {
                ActiveLogger.Instance.LogWarning("Couldnt fetch 'Kancelaria Komornika' database version", ex);
            }

            return string.Empty;
        }
    }
}
