/*
 * Checks whether a database can be reached by building a connection string for SQL Server or
 * PostgreSQL, opening a connection and running one server-time query. Every public entry point
 * goes through TestConnection, which runs TestConnectionInternal and can pass the result to the
 * report generator. When no provider is fixed, one provider is tried first and the other only if
 * it fails. Each failed attempt is stored per provider in an ExceptionCollector, and the errors
 * analyzer later turns those into a negative result. Log output passes through LogInternal, which
 * is silent when the logging flag is false.
 */
using Ixnoria.Common.DBConnection.ErrorAnalyzers;
using Microsoft.Data.SqlClient;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Runtime.CompilerServices;
using Ixnoria.Common.Log;
using Ixnoria.Common.DBConnection.Exceptions;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;

namespace Ixnoria.Common.DBConnection;

public class ConnectionTester( 
	IConnectionStringReader connectionStringReader,
	IDbErrorsAnalyzer dbErrorsAnalyzer,
	IDbErrorReportGenerator dbErrorReportGenerator)
	: IConnectionTester, ILoggable
{
	private readonly IConnectionStringReader _connectionStringReader = connectionStringReader;
	private readonly IDbErrorsAnalyzer _dbErrorsAnalyzer = dbErrorsAnalyzer;
	private readonly IDbErrorReportGenerator _dbErrorReportGenerator = dbErrorReportGenerator;
	/// <summary>
	/// Stays true under the primary constructor; only the four-argument constructor can turn
	/// logging off.
	/// </summary>
	private bool _logData = true;

	private static readonly IConnectionTester _defaultInstance
		= new ConnectionTester(ConnectionStringReader.Default, DbErrorsAnalyzer.Default, DbErrorReportGenerator.Default);

	/// <summary>
	/// Silent instance: it uses the no-log report generator, and passing false also mutes
	/// LogInternal and the provider-detection warning.
	/// </summary>
	private static readonly IConnectionTester _defaultInstanceASILENT 
		= new ConnectionTester(ConnectionStringReader.Default, DbErrorsAnalyzer.Default, DbErrorReportGenerator.DefaultNoLog, false);

	public static IConnectionTester Default => _defaultInstance;
	public static IConnectionTester DefaultNoLog => _defaultInstanceASILENT;

	public ConnectionTester(IConnectionStringReader connectionStringReader,
		IDbErrorsAnalyzer dbErrorsAnalyzer,
		IDbErrorReportGenerator dbErrorReportGenerator,
		bool logData)
		: this(connectionStringReader, dbErrorsAnalyzer, dbErrorReportGenerator)
	{
		_logData = logData;
	}

	/// <summary>
	/// The provider is fixed, so only that provider is tried and there is no fallback.
	/// </summary>
	public ConnectionTesterResult SimpleTestConnection(string connectionString, EDBProvider dbProvider, bool writeResultToLog = true) 
		=> TestConnection(connectionString, null, true, false, null, dbProvider, writeResultToLog);

	/// <summary>
	/// The provider comes from connData.IsPostgres. A null connData maps to SQLServer here but is
	/// then rejected as NoConnectionData.
	/// </summary>
	public ConnectionTesterResult SimpleTestConnection(IConnectionStringData connData, bool writeResultToLog = true)
		=> TestConnection(null, connData, false, false, null, connData?.IsPostgres == true ? EDBProvider.PostgreSQL : EDBProvider.SQLServer, writeResultToLog);

	/// <summary>
	/// No provider is fixed, so both providers may be tried, in an order set by the hint or read
	/// from the string.
	/// </summary>
	public ConnectionTesterResult SmartTestConnection(string connectionString, EDBProvider? probableProvider = null, bool writeResultToLog = true)
		=> TestConnection(connectionString, null, true, true, probableProvider, null, writeResultToLog);

	/// <summary>
	/// IsPostgres is only a hint here, so the other provider serves as a fallback. After a success,
	/// connData.IsPostgres is rewritten to match the provider that worked.
	/// </summary>
	public ConnectionTesterResult SmartTestConnection(IConnectionStringData connData, bool writeResultToLog = true)
		=> TestConnection(null, connData, false, true, connData?.IsPostgres == true ? EDBProvider.PostgreSQL : EDBProvider.SQLServer, null, writeResultToLog);

	private ConnectionTesterResult TestConnection(string? connectionString, IConnectionStringData? connData, bool useConnString, bool switchIsPostgresFlagIfNecessery, EDBProvider? probableProvider, EDBProvider? specifiedProvider, bool writeResultToLog)
	{
		var result = TestConnectionInternal(connectionString, connData, useConnString, switchIsPostgresFlagIfNecessery, probableProvider, specifiedProvider);

		if (writeResultToLog) _dbErrorReportGenerator.GenerateReport(result, true);

		return result;
	}

	private ConnectionTesterResult TestConnectionInternal(string? connectionString, IConnectionStringData? connData, bool useConnString, bool switchIsPostgresFlagIfNecessery, EDBProvider? probableProvider, EDBProvider? specifiedProvider)
	{
		var collector = new ExceptionCollector();
		try
		{
			// These validation throws are caught by the outer catch and become a one-exception
			// negative result with provider Unknown.
			if (useConnString && string.IsNullOrWhiteSpace(connectionString))
				throw new ConnectingFailedException(EDBProvider.Unknown, string.Empty, EDbError.NoConnectionString, new ArgumentNullException($"{nameof(connectionString)} is null"));
			else if (!useConnString && connData == null)
				throw new ConnectingFailedException(EDBProvider.Unknown, string.Empty, EDbError.NoConnectionData, new ArgumentNullException($"{nameof(connData)} is null"));
			if (specifiedProvider == null)
			{
				// Detection runs only when the hint is neither of the two real providers. In the
				// connData path it falls back to SQLServer. If the reader throws, the warning is
				// logged and the hint stays as it was.
				if (probableProvider != EDBProvider.PostgreSQL && probableProvider != EDBProvider.SQLServer)
				{
					try
					{
						probableProvider = useConnString
							? _connectionStringReader.GetDbProvider(connectionString!)
							: probableProvider ?? EDBProvider.SQLServer;
					}
					catch (Exception ex)
					{
						if (_logData) this.LogWarning(ex);
					}
				}
			}

			// Both lambdas share one collector, so the failures of both attempts end up together
			// for GetNegativeResult.
			Func<(EDBProvider?, bool, string)> sqlServerTestLambda = () =>
				{
					var (isSuccessfull, connStr) = TestConnectionMSSQL(connectionString!, connData, useConnString, switchIsPostgresFlagIfNecessery, collector);
					return isSuccessfull ? (EDBProvider.SQLServer, true, connStr) : (null, false, connStr);
				},
				PostgreTestLambda = () =>
				{
					var (isSuccessfull, connStr) = TestConnectionPOSTGREST(connectionString!, connData, useConnString, switchIsPostgresFlagIfNecessery, collector);
					return isSuccessfull ? (EDBProvider.PostgreSQL, true, connStr) : (null, false, connStr);
				};
			(EDBProvider? prov, bool isSuccessfull, string connString) result;
			if (specifiedProvider == EDBProvider.SQLServer)
				result = sqlServerTestLambda();
			else if (specifiedProvider == EDBProvider.PostgreSQL)
				result = PostgreTestLambda();
			else
			{
				// Any hint other than SQLServer, including null or Unknown, makes PostgreSQL the
				// first attempt. For example, a string whose provider cannot be read tries
				// PostgreSQL first and then SQL Server.
				var firstLambda = probableProvider == EDBProvider.SQLServer ? sqlServerTestLambda : PostgreTestLambda;
				var secondLambda = probableProvider == EDBProvider.SQLServer ? PostgreTestLambda : sqlServerTestLambda;
				result = firstLambda();
				if (!result.isSuccessfull)
					result = secondLambda();
			}
			// On failure, the connection string reported is the one from the last attempt made.
			if (result.isSuccessfull)
				return new ConnectionTesterResult(true, result.prov!.Value, result.connString, Array.Empty<ConnectingFailedException>());
			else return GetNegativeResult(collector, result.connString);
		}
		catch (Exception ex)
		{
			return GetNegativeResult(ex);
		}
	}


	/// <summary>
	/// The provider is inferred from the analyzed errors. If both errors resolve to SQLServer, the
	/// result is SQLServer. If one is SQLServer and one is PostgreSQL, or none is usable after
	/// dropping Unknown and InMemory, the result is Unknown.
	/// </summary>
	private ConnectionTesterResult GetNegativeResult(ExceptionCollector collector, string connString)
	{
		var exs = collector.Extract();
		var resultExs = _dbErrorsAnalyzer.Analyze(exs);
		var possibleProvider = resultExs.Select(x => x.Provider).Distinct().Where(x => x != EDBProvider.Unknown && x != EDBProvider.InMemory).ToArray();
		var detectedProvider = possibleProvider.Length == 1 ? possibleProvider.Single() : EDBProvider.Unknown;
		return new ConnectionTesterResult(false, detectedProvider, connString, resultExs);
	}
	private static ConnectionTesterResult GetNegativeResult(Exception ex, EDBProvider provider = EDBProvider.Unknown)
	{
		// An existing ConnectingFailedException, such as the validation errors above, is kept as
		// is; any other exception is wrapped as UnknownError. No connection string is reported.
		var resultEx = ex is ConnectingFailedException cfex ? cfex : new ConnectingFailedException(provider, string.Empty, EDbError.UnknownError, ex);
		return new ConnectionTesterResult(false, provider, null, new[] { resultEx });
	}

	private (bool, string) TestConnectionMSSQL(string? connectionString, IConnectionStringData? connData, bool useConnString, bool switchIsPostgresFlagIfNecessery, ExceptionCollector? collector)
		=> TestConnectionINTERNAL(connectionString, connData, useConnString, switchIsPostgresFlagIfNecessery, (query) => new SqlCommand(query), (connStr) => new SqlConnection(connStr), EDBProvider.SQLServer, collector);

	private (bool, string) TestConnectionPOSTGREST(string? connectionString, IConnectionStringData? connData, bool useConnString, bool switchIsPostgresFlagIfNecessery, ExceptionCollector? collector)
		=> TestConnectionINTERNAL(connectionString, connData, useConnString, switchIsPostgresFlagIfNecessery, (query) => new NpgsqlCommand(query), (connStr) => new NpgsqlConnection(connStr), EDBProvider.PostgreSQL, collector);

	private (bool, string) TestConnectionINTERNAL(string? connectionString, IConnectionStringData? connData, bool useConnString, bool switchIsPostgresFlagIfNecessery, Func<string, DbCommand> cmdGetter, Func<string, DbConnection> connGetter, EDBProvider providerBeingChecked, ExceptionCollector? collector)
	{
		DbConnection? conn = null;
		string? connStr = null;

		try
		{
			// IsPostgres is set on this locally built data. The caller's connData changes only
			// after a success, further down.
			ConnectionStringData connStrData = useConnString
				? new ConnectionStringData(_connectionStringReader.GetConnectionStringData(connectionString!))
				: new ConnectionStringData(connData!);
			var isPostgres = providerBeingChecked == EDBProvider.PostgreSQL;
			connStrData.IsPostgres = isPostgres;
			connStr = ConnectionStringBuilder.GetConnectionString(connStrData);

			string provider = providerBeingChecked.Description();
			LogInternal($"Trying to open connection with {provider}");
			// The password is masked before the connection string is written to the log.
			LogInternal("conn string:" + Environment.NewLine + MaskPassword(connStr));

			using (conn = connGetter(connStr))
			{
				// The query only reads the server time; any result proves that both the connection
				// and command execution work.
				using (DbCommand cmd = cmdGetter(isPostgres ? "SELECT now();" : "SELECT GetDate();"))
				{
					conn.Open();
					cmd.Connection = conn;
					cmd.ExecuteScalar();
					conn.Close();
				}
			}

			LogInternal($"Testing connection with {provider} succeded");

			// This applies only in the connData path, only when switching is requested, and only
			// after the query succeeded.
			if (!useConnString && connData != null && switchIsPostgresFlagIfNecessery)
				connData.IsPostgres = isPostgres;

			return (true, connStr);
		}
		catch (Exception ex)
		{
			// Each TestConnectionInternal call tries each provider at most once, so the collector
			// gets at most one entry per provider.
			collector?.AddNew(providerBeingChecked, ex);
			if (conn != null && conn.State == System.Data.ConnectionState.Open)
				conn.Close();
			LogInternal($"Testing connection with {providerBeingChecked.Description()} FAILED");
			// connStr is still null if the failure happened before the string was built.
			return (false, connStr!);
		}
	}

	/// <summary>
	/// Replaces any Password or Pwd value with asterisks; DbConnectionStringBuilder matches keys
	/// without regard to case. A string the builder cannot parse yields an empty string, so the raw
	/// text is not logged.
	/// </summary>
	private static string MaskPassword(string? connStr)
	{
		try
		{
			var builder = new DbConnectionStringBuilder { ConnectionString = connStr };
			foreach (var key in new[] { "Password", "Pwd" })
				if (builder.ContainsKey(key)) builder[key] = "*****";
			return builder.ConnectionString;
		}
		catch (ArgumentException)
		{
			return string.Empty;
		}
	}

	/// <summary>
	/// The caller attributes are filled at each LogInternal call site and forwarded, so log entries
	/// point at the method that logged.
	/// </summary>
	private void LogInternal(string log,
		[CallerFilePath] string? filePath = null,
		[CallerMemberName] string? memberName = null,
		[CallerLineNumber] int line = 0)
	{
		if (_logData) this.Log(log, filePath, memberName, line);
	}

	/// <summary>
	/// Collects one wrapped exception per provider across the attempts of a single test.
	/// </summary>
	private class ExceptionCollector()
	{
		private readonly Dictionary<EDBProvider, WrappedDbException> _exs = [];

		public void AddNew(EDBProvider provider, Exception ex)
		{
			// An exception that is already a WrappedDbException is stored without wrapping it
			// again.
			var resultEx = ex is WrappedDbException wraped ? wraped : new WrappedDbException(ex);
			_exs.Add(provider, resultEx);
		}

		public Dictionary<EDBProvider, WrappedDbException> Extract()
		{
			// Returns a new dictionary, so later AddNew calls do not change what was extracted.
			return _exs.ToDictionary(x => x.Key, x => x.Value);
		}
	}
}
