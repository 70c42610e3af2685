/*
 * Sets up database access once per distinct set of connection settings and keeps the last
 * successful result for reuse. Both Initialize and InitializeAsync go through InitializeInternal,
 * which holds one static lock. It works out connection parameters either for an in-memory setup or
 * by testing a real connection, then hands them to the data-access initializer for the detected
 * third-party application. Failures come back inside the result rather than as thrown exceptions.
 * InitializationState records which settings produced the cached result, and its IsSame check
 * decides whether a later call can skip the work.
 */
using System.Data.Common;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ErrorAnalyzers;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.Abstractions.TheOverlord.DbInitialization;
using Ixnoria.Common.Shared.DataContainers.DBInitialization;
using Ixnoria.TheOverlord.DAL.KK.Initialization;
using Ixnoria.TheOverlord.DAL.KSQL.Initialization;

namespace Ixnoria.TheOverlord.Common.Initialization;

internal static class InitializationEngine
{
    /// <summary>
    /// Guards the cache check and update, so concurrent sync and async callers run one
    /// initialization at a time.
    /// </summary>
    private static readonly object LOCK = new();
    /// <summary>
    /// Set only when a result is successful, so a failed call leaves an earlier success in place.
    /// </summary>
    public static DBInitializationResult? DBInitializationResult { get; private set; } = null;
    /// <summary>
    /// Starts uninitialized, and IsSame never matches that against the initialized state built for
    /// a call, so the first call always does the full work.
    /// </summary>
    private static InitializationState _lastState = new();

    public static DBInitializationResult Initialize(string connectionString,
                                                    IConnectionStringData connData,
                                                    bool useConnStr,
                                                    EDBProvider? dbProviderType,
                                                    EMelnotor? thirdPartyType)
    {
        DBInitializationResult res = InitializeInternal(connectionString, connData, useConnStr, dbProviderType, thirdPartyType);
        return res;
    }

    public static async Task<DBInitializationResult> InitializeAsync(string connectionString,
                                                                     IConnectionStringData connData,
                                                                     bool useConnStr,
                                                                     EDBProvider? dbProviderType,
                                                                     EMelnotor? thirdPartyType)
    {
        // Runs the same locked work on a thread-pool thread, so the caller is not blocked while
        // waiting on the lock or the connection test.
        DBInitializationResult res = await Task.Run(() =>
        {
            return InitializeInternal(connectionString, connData, useConnStr, dbProviderType, thirdPartyType);
        });
        return res;
    }

    private static DBInitializationResult InitializeInternal(string connectionString,
                                                             IConnectionStringData connData,
                                                             bool useConnStr,
                                                             EDBProvider? dbProviderType,
                                                             EMelnotor? thirdPartyType)
    {
        lock (LOCK)
        {
            DbParams? dbParams = null;
            Exception? ex = null;
            InitializationState? newState = null;
            IDatabaseInfo[]? databases = null;

            try
            {
                // With useConnStr the string is parsed and connData is ignored; otherwise connData
                // is used as given.
                IConnectionStringData? newConnData = useConnStr ? ConnectionStringReader.Default.GetConnectionStringData(connectionString) : connData;

                bool isInMemoryRequested = dbProviderType == EDBProvider.InMemory;
                // A real database needs connection data and an in-memory setup needs the
                // third-party type; either missing case throws into the catch below and returns as
                // a failed result.
                if (!isInMemoryRequested && newConnData is null)
                {
                    throw new ArgumentException(nameof(newConnData));
                }

                if (isInMemoryRequested && thirdPartyType is null)
                {
                    throw new InvalidOperationException("InMemory ThirdParty App is not provided");
                }

                ActiveLogger.Instance.Log("Trying to establish a connection to a database: " + (isInMemoryRequested ? thirdPartyType : ConnectionStringData.Parse(newConnData!)),
                                        nameof(InitializationEngine), nameof(InitializeInternal));

                // If the settings match those of the last success, the cached result is returned
                // without testing the connection or initializing the data layer again.
                newState = isInMemoryRequested ? new InitializationState(thirdPartyType!.Value) : new InitializationState(newConnData!);
                bool same = _lastState.IsSame(newState);
                if (DBInitializationResult is not null && same)
                {
                    return DBInitializationResult;
                }

                // dbParams is assigned before the switch, so if the data layer throws, the result
                // still carries connection parameters but is unsuccessful because ex is set.
                dbParams = isInMemoryRequested ? GetInMemoryDbParams(thirdPartyType) : GetRealDbParams(newConnData!);

                // Only two third-party values have a data-access initializer; any other value
                // throws WrongThirdPartyAppException.
                switch (dbParams.ThirdPartyApp)
                {
                    case EMelnotor.KancelariaKomornika:
                        databases = KKDALInitialization.Initialize(dbParams.ConnectionString, dbParams.DBProvider);
                        break;
                    case EMelnotor.KomornikSQL:
                        databases = KSQLDALInitialization.Initialize(dbParams.ConnectionString, dbParams.DBProvider);
                        break;
                    default:
                        throw new WrongThirdPartyAppException(dbParams.ThirdPartyApp);
                }
            }
            catch (Exception e)
            {
                // Every exception from the steps above, including the argument checks, ends here,
                // so the method returns a result instead of throwing.
                ex = e;
            }
            DBConnectionParams? connParams = dbParams is not null ? new DBConnectionParams
            {
                DBProvider = dbParams.DBProvider,
                SystemType = dbParams.ThirdPartyApp,
                ConnectionString = dbParams.ConnectionString
            } : null;

            DBInitializationResult res = new()
            {
                IsSuccessful = ex is null && (connParams is not null || dbProviderType == EDBProvider.InMemory),
                ConnParams = connParams,
                Exception = ex,
                DetectedDatabases = databases
            };

            // newState is non-null here because a run with no exception always passes the point
            // where it is assigned.
            if (res.IsSuccessful)
            {
                DBInitializationResult = res;
                _lastState = newState!;
            }
            return res;
        }
    }

    /// <summary>
    /// The connection string is the enum value's name text, and the caller has already checked the
    /// type for null.
    /// </summary>
    private static DbParams GetInMemoryDbParams(EMelnotor? thirdPartyType)
    {
        DbParams dbParams = new()
        {
            ConnectionString = thirdPartyType.ToString()!,
            DBProvider = EDBProvider.InMemory,
            ThirdPartyApp = thirdPartyType!.Value
        };

        return dbParams;
    }

    private static DbParams GetRealDbParams(IConnectionStringData newConnData)
    {
        // Tests the connection and logs the outcome; a null test result counts as failure just
        // like an unsuccessful one.
        MelnotorConnectionTesterResult? testRes = MelnotorConnectionTester.Default.TestConnection(newConnData, writeResultToLog: true);
        ActiveLogger.Instance.Log("Соединение установлено: " + (testRes?.IsSuccessful is true ? "YES" : "NO"), nameof(InitializationEngine), nameof(InitializeInternal));

        if (testRes?.IsSuccessful is not true)
        {
            // The error report is appended only when the tester returned a result, and its
            // aggregated exceptions become the inner exception.
            string err = "Cannot connect to the database" + Environment.NewLine;
            if (testRes is not null)
            {
                err += DbErrorReportGenerator.Default.GenerateReport(testRes);
            }

            throw new Exception(message: err, innerException: testRes?.AggregateExceptions());
        }

        // The tester's result, not the input data, supplies the parameters used from here on; if
        // it reports no third-party type, reading Value throws and InitializeInternal turns that
        // into a failed result.
        DbParams dbParams = new()
        {
            ConnectionString = testRes.ConnectionString,
            DBProvider = testRes.DBProvider,
            ThirdPartyApp = testRes.ThirdPartyApp!.Value
        };

        return dbParams;
    }

    /// <summary>
    /// Carries the chosen provider, third-party type and connection string from the helper methods
    /// to the switch and the result.
    /// </summary>
    private class DbParams
    {
        public EDBProvider DBProvider;
        public EMelnotor ThirdPartyApp;
        public string ConnectionString = null!;
    }
}

/// <summary>
/// Snapshot of the settings behind a successful initialization; the parameterless constructor gives
/// the uninitialized starting value.
/// </summary>
internal class InitializationState
{
    private readonly bool _initialized = false;
    private readonly bool _inMemory = false;
    private readonly EMelnotor _thirdPartyType;
    private readonly IConnectionStringData? _connectionStringData = null;

    public InitializationState() { }

    public InitializationState(EMelnotor thirdPartyType)
    {
        _thirdPartyType = thirdPartyType;
        _initialized = true;
        _inMemory = true;
    }

    public InitializationState(IConnectionStringData connectionStringData)
    {
        _connectionStringData = connectionStringData;
        _initialized = true;
        _inMemory = false;
    }

    public bool IsInitialized => _initialized;
    public bool IsInMemory => _inMemory;
    public EMelnotor ThirdPartyType => _thirdPartyType;
    public IConnectionStringData? ConnectionStringData => _connectionStringData;

    /// <summary>
    /// States match only with the same initialized and in-memory flags, then the same third-party
    /// type if in-memory, or equal connection data otherwise; two default states never match, since
    /// null connection data makes CompareConnData return false.
    /// </summary>
    public bool IsSame(InitializationState state)
    {
        if (IsInitialized != state.IsInitialized)
        {
            return false;
        }

        if (IsInMemory != state.IsInMemory)
        {
            return false;
        }

        if (IsInMemory && ThirdPartyType != state.ThirdPartyType)
        {
            return false;
        }

        if (!IsInMemory && !CompareConnData(ConnectionStringData, state.ConnectionStringData!))
        {
            return false;
        }

        return true;

        static bool CompareConnData(IConnectionStringData? one, IConnectionStringData? two)
        {
            if (one == null || two == null)
            {
                return false;
            }

            // Each text field is lowercased and trimmed, and null counts as empty, so " Srv01 "
            // matches "srv01"; TrustedConnection must be exactly equal.
            string oneServer = one.Server?.ToLower()?.Trim() ?? string.Empty;
            string twoServer = two.Server?.ToLower()?.Trim() ?? string.Empty;
            bool serverEq = oneServer.Equals(twoServer);

            string oneDatabase = one.Database?.ToLower()?.Trim() ?? string.Empty;
            string twoDatabase = two.Database?.ToLower()?.Trim() ?? string.Empty;
            bool databaseEq = oneDatabase.Equals(twoDatabase);

            string oneLogin = one.Login?.ToLower()?.Trim() ?? string.Empty;
            string twoLogin = two.Login?.ToLower()?.Trim() ?? string.Empty;
            bool loginEq = oneLogin.Equals(twoLogin);

            string onePass = one.Password?.ToLower()?.Trim() ?? string.Empty;
            string twoPass = two.Password?.ToLower()?.Trim() ?? string.Empty;
            bool passEq = onePass.Equals(twoPass);

            string onePort = one.Port?.ToLower()?.Trim() ?? string.Empty;
            string twoPort = two.Port?.ToLower()?.Trim() ?? string.Empty;
            bool portEq = onePort.Equals(twoPort);

            bool trustedConEq = one.TrustedConnection == two.TrustedConnection;

            bool res = serverEq && databaseEq && loginEq && passEq && portEq && trustedConEq;
            return res;
        }
    }
}
