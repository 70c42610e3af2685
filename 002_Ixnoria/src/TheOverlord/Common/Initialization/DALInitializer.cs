/*
 * Gives the program one shared entry point for starting the data access layer, switching Entity
 * Framework logging and reading back the setup result. Every InitializeDal and InitializeDalAsync
 * overload funnels into one of two private helpers, which pass a connection string, a
 * connection-data object or neither to InitializationEngine, with useConnStr saying which source
 * applies. Initialization state is never stored here: it is read from
 * InitializationEngine.DBInitializationResult, where non-null means initialized. Custom database
 * names and connection strings go straight to UserDefinedDatabaseNamesInjector.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Database;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Common.Shared.DataContainers.DBInitialization;
using Ixnoria.TheOverlord.DAL.Common;
using Ixnoria.TheOverlord.DAL.Common.Logging;

namespace Ixnoria.TheOverlord.Common.Initialization;

/// <inheritdoc />
/// <summary>
///     Singleton for DAL initialization (via AccessPoint).
/// </summary>
public class DALInitializer : DALInitializationAccessPoint, ILoggable
{
    /// <summary>
    /// Lazily created shared instance returned by GetAccessPoint.
    /// </summary>
    private static DALInitializer _instance;

    /// <summary>
    /// Private so instances can only be obtained through GetAccessPoint.
    /// </summary>
    private DALInitializer()
    {
    }

    /// <summary>
    ///     Samotna instancja DAL Initializera.
    /// </summary>
    /// <returns>Samotna instancja</returns>
    public static DALInitializer GetAccessPoint()
    {
        // Creates the instance on the first call and returns the same object on every later call.
        _instance ??= new DALInitializer();
        return _instance;
    }

    #region Metody publiczne

    /// <inheritdoc />
    public override bool IsEntityFrameworkLoggingEnabled
    {
        // Reads and writes EFLoggingSwitch.LoggingEnabled directly, so this property keeps no
        // value of its own.
        get => EFLoggingSwitch.LoggingEnabled;
        set => EFLoggingSwitch.LoggingEnabled = value;
    }

    /// <inheritdoc />
    public override DBInitializationResult InitializeDal(string connectionString)
    {
        // Plain string path: connData is null and useConnStr is true, so the engine uses the
        // string; provider and third-party type stay null.
        var initializationParams = InitializeDAL_INTERNAL(
            connectionString,
            null,
            useConnStr: true);

        return initializationParams;
    }

    /// <inheritdoc />
    public override DBInitializationResult InitializeDal(
        IConnectionStringData connectionData)
    {
        // Object path: the string is null and useConnStr is false, so the engine takes its
        // settings from connectionData.
        var initializationParams = InitializeDAL_INTERNAL(
            null,
            connectionData,
            useConnStr: false);

        return initializationParams;
    }

    /// <inheritdoc />
    public DBInitializationResult InitializeDal(IThirdPartyConnectionStringsData connectionStringData)
    {
        // Runs on the supplied data before MainDatabaseConnectionString is read below.
        connectionStringData.InjectConnectionStrings();

        // The third-party type comes from the runtime type: a KSQLConnectionStringsData gives
        // KSQL, and any other implementation gives Kontomatik.
        var initParams = InitializeDAL_INTERNAL(
            connectionStringData.MainDatabaseConnectionString,
            null,
            useConnStr: true,
            dbProviderType: null,
            thirdPartyType: connectionStringData is KSQLConnectionStringsData
                ? EMelnotor.KSQL
                : EMelnotor.Kontomatik);

        return initParams;
    }

    /// <inheritdoc />
    public override DBInitializationResult InitializeDal(EMelnotor thirdPartyType)
    {
        // No string or data object is given, so the provider is forced to InMemory for the chosen
        // third-party type, even though useConnStr is true.
        var result = InitializeDAL_INTERNAL(
            null,
            null,
            useConnStr: true,
            dbProviderType: EDBProvider.InMemory,
            thirdPartyType: thirdPartyType);

        return result;
    }

    /// <inheritdoc />
    public override async Task<DBInitializationResult> InitializeDalAsync(string connectionString)
    {
        // Async twin of the string overload, awaiting the engine's InitializeAsync instead.
        var initializationParams = await InitializeDAL_INTERNAL_Async(
            connectionString,
            null,
            useConnStr: true);

        return initializationParams;
    }

    /// <inheritdoc />
    public override async Task<DBInitializationResult> InitializeDalAsync(IConnectionStringData connectionData)
    {
        // Async twin of the connection-data overload, with useConnStr false.
        var initializationParams = await InitializeDAL_INTERNAL_Async(
            null,
            connectionData,
            useConnStr: false);

        return initializationParams;
    }

    /// <inheritdoc />
    public async Task<DBInitializationResult> InitializeDalAsync(
        IThirdPartyConnectionStringsData connectionStringData)
    {
        // As in the synchronous version, injection happens before the main connection string is
        // read.
        connectionStringData.InjectConnectionStrings();

        var initParams = await InitializeDAL_INTERNAL_Async(
            connectionStringData.MainDatabaseConnectionString,
            null,
            useConnStr: true,
            dbProviderType: null,
            thirdPartyType: connectionStringData is KSQLConnectionStringsData
                ? EMelnotor.KSQL
                : EMelnotor.Kontomatik);

        return initParams;
    }

    /// <inheritdoc />
    public override async Task<DBInitializationResult> InitializeDalAsync(EMelnotor thirdPartyType)
    {
        // Async in-memory path, with the same forced InMemory provider as the synchronous
        // overload.
        var result = await InitializeDAL_INTERNAL_Async(
            null,
            null,
            useConnStr: true,
            dbProviderType: EDBProvider.InMemory,
            thirdPartyType: thirdPartyType);

        return result;
    }

    /// <inheritdoc />
    public override bool IsInitialized()
    {
        // A null result is the only signal of "not initialized".
        return InitializationEngine.DBInitializationResult != null;
    }

    /// <inheritdoc />
    public override DBInitializationResult GetDbParams()
    {
        // Callers get a clone, so changes to it do not reach the engine's stored result; when
        // uninitialized, ?. yields null and the exception below is thrown.
        var clone = InitializationEngine.DBInitializationResult?.MakeClone();
        if (clone == null)
        {
            throw new InvalidOperationException("DAL nie został jeszcze zainicjalizowany.");
        }

        return clone;
    }

    /// <inheritdoc />
    public override void InjectCustomDatabaseNames(Dictionary<EDatabaseType, string> customDatabaseNames)
    {
        UserDefinedDatabaseNamesInjector.InjectNames(customDatabaseNames);
    }

    /// <inheritdoc />
    public override void InjectCustomDatabaseName(EDatabaseType type, string name)
    {
        UserDefinedDatabaseNamesInjector.InjectName(type, name);
    }

    /// <inheritdoc />
    public override void InjectCustomDatabaseConnectionString(EDatabaseType type, string connectionString)
    {
        UserDefinedDatabaseNamesInjector.InjectConnectionString(type, connectionString);
    }

    /// <inheritdoc />
    public override void InjectCustomDatabaseConnectionStrings(Dictionary<EDatabaseType, string> customConnectionStrings)
    {
        // Forwards each pair one at a time through the single-entry method; an empty dictionary
        // does nothing.
        foreach (var pair in customConnectionStrings)
        {
            InjectCustomDatabaseConnectionString(pair.Key, pair.Value);
        }
    }

    /// <inheritdoc />
    public override void WaitForInitialization(int timeoutSeconds = 90)
    {
        // Passes IsInitialized as a delegate so Awaiter can check it repeatedly until it returns
        // true or the timeout, 90 seconds by default, runs out.
        Awaiter.WaitForInitialization(IsInitialized, timeoutSeconds);
    }

    #endregion

    /// <summary>
    /// The provider and third-party type default to null, so the plain string and object overloads
    /// leave both unset.
    /// </summary>
    private DBInitializationResult InitializeDAL_INTERNAL(
        string connectionString,
        IConnectionStringData connData,
        bool useConnStr,
        EDBProvider? dbProviderType = null,
        EMelnotor? thirdPartyType = null)
    {
        var initializationParams = InitializationEngine.Initialize(
            connectionString,
            connData,
            useConnStr,
            dbProviderType,
            thirdPartyType);

        return initializationParams;
    }

    private async Task<DBInitializationResult> InitializeDAL_INTERNAL_Async(
        string connectionString,
        IConnectionStringData connData,
        bool useConnStr,
        EDBProvider? dbProviderType = null,
        EMelnotor? thirdPartyType = null)
    {
        // Same arguments as the synchronous helper, awaited through the engine's InitializeAsync.
        var initializationParams = await InitializationEngine.InitializeAsync(
            connectionString,
            connData,
            useConnStr,
            dbProviderType,
            thirdPartyType);

        return initializationParams;
    }
}
