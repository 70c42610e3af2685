/*
 * Builds the Overlord database configuration. It tests connections to the four databases whose
 * data the configurator supplies, finds the database provider and the handled system from the main
 * database test, and picks a matching connection string provider factory. The last connection data
 * and the configuration built from it are kept in static fields. A later call with equal data for
 * all four databases returns that configuration without retesting. A newly built configuration is
 * cached and raised through ConfigurationChanged, while failed tests, an unrecognized provider or
 * system, or a missing factory return a failure result.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.DBConnection.ThirdParty.Melnotor;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums.DbInitialization;
using Ixnoria.Overlord.Core.Configuration.Data;
using Ixnoria.Overlord.Core.Configuration.Services;
using Ixnoria.Utils;

namespace Ixnoria.Overlord.DAL.Configuration
{
    public class OverlordConfigurationService:
        IOverlordConfigurationService,
        ILoggable
    {
        /// <summary>
        /// Static, so every instance shares it; the handle from Wait is disposed only when
        /// GetConfigurationAsync ends, so it is held across all the awaited connection tests.
        /// </summary>
        private static readonly SemaphoreWrapper _semaphore = new SemaphoreWrapper();
        
        /// <summary>
        /// These static cache fields are written only after every check passes, so a failed attempt
        /// leaves the previous cached data and configuration unchanged.
        /// </summary>
        private static Core.Connection.Data.IConnectionInfo _previousMainDbData = null;
        private static Core.Connection.Data.IConnectionInfo _previousSkanyDbData = null;
        private static Core.Connection.Data.IConnectionInfo _previousSzablonyDbData = null;
        private static Core.Connection.Data.IConnectionInfo _previousIxnoriaDbData = null;
        private static IOverlordConfiguration _previousConfig = null;
        
        /// <summary>
        /// Searched by HandledSystemType with FirstOrDefault, so if two factories handle the same
        /// system type only the first one is ever used.
        /// </summary>
        private readonly IConnectionStringProviderFactory[] _connectionStringProviderFactories;
        private readonly IOverlordConfigurator _configurator;
        private readonly IMelnotorConnectionTester _melnotorConnectionTester;
        private readonly IConnectionTester _connectionTester;

        public event Action<IOverlordConfiguration> ConfigurationChanged;

        public OverlordConfigurationService(
            System.Collections.Generic.IEnumerable<IConnectionStringProviderFactory> connectionStringProviderFactories,
            IOverlordConfigurator configurator,
            IMelnotorConnectionTester melnotorConnectionTester,
            IConnectionTester connectionTester)
        {
            _connectionStringProviderFactories = connectionStringProviderFactories.ToArraySafe();
            _configurator = configurator;
            _melnotorConnectionTester = melnotorConnectionTester;
            _connectionTester = connectionTester;
        }

        public virtual async Task<FunctionResult<IOverlordConfiguration>> GetConfigurationAsync()
        {
            using var _ = _semaphore.Wait();

            // The objects returned by Copy are the ones compared with the cache, marked with
            // IsPostgres below, passed to the factory and stored as the new cache.
            var mainDbData = _configurator.MainDbConnectionDataProvider().Copy();
            var skanyDbData = _configurator.SkanyDbConnectionDataProvider().Copy();
            var szablonyDbData = _configurator.SzablonyDbConnectionDataProvider().Copy();
            var ixnoriaDbData = _configurator.IxnoriaDbConnectionDataProvider().Copy();

            // A cache hit needs all five cached values to be non-null and each of the four data
            // objects to be Equal to its new counterpart; a change in any one of them leads to a
            // full retest.
            if(
                _previousConfig != null 
                && _previousMainDbData != null 
                && _previousSkanyDbData != null 
                && _previousSzablonyDbData != null
                && _previousIxnoriaDbData != null
                && _previousMainDbData.Equals(mainDbData)
                && _previousSkanyDbData.Equals(skanyDbData)
                && _previousSzablonyDbData.Equals(szablonyDbData)
                && _previousIxnoriaDbData.Equals(ixnoriaDbData))
            {
                return FunctionResult<IOverlordConfiguration>.Success(_previousConfig);
            }
            this.Log();
            
            // The main database test runs first because its ThirdPartyApp decides whether Szablony
            // and Skany are tested at all; Task.Run keeps the synchronous test off the calling
            // thread.
            var testMelnotorResult =
                await Task.Run(()
                    => _melnotorConnectionTester.TestConnection(mainDbData.AsConnectionStringData(), true));

            // Logs the same message through Log on success and through LogWarning on failure.
            void logResult(bool isSuccess)
            {
                Action a
                    = isSuccess
                    ? () => this.Log("Przetestowano połączenie do bazy danych")
                    : () => this.LogWarning("Przetestowano połączenie do bazy danych");
                a();
            }
            logResult(testMelnotorResult.IsSuccessful);
            this.Log();
            
            // Szablony is tested only when the main database reports KomornikSQL; for any other
            // system a successful result with no errors is built from the main test's provider and
            // connection string.
            var testResultSzablony
                =  testMelnotorResult.ThirdPartyApp == EMelnotor.KomornikSQL
                    ? await Task.Run(()
                        => _connectionTester.SmartTestConnection(szablonyDbData.AsConnectionStringData(), true))
                    : new ConnectionTesterResult(true, testMelnotorResult.DBProvider, testMelnotorResult.ConnectionString, null);
            logResult(testResultSzablony.IsSuccessful);
            this.Log();
            
            var testResultSkany =
                testMelnotorResult.ThirdPartyApp == EMelnotor.KomornikSQL
                    ? await Task.Run(()
                        => _connectionTester.SmartTestConnection(skanyDbData.AsConnectionStringData(), true))
                    : new ConnectionTesterResult(true, testMelnotorResult.DBProvider, testMelnotorResult.ConnectionString, null);
            logResult(testResultSkany.IsSuccessful);
            this.Log();
            
            // The Ixnoria database is tested whatever system the main test reported.
            var testConfigResult
                = await Task.Run(()
                    => _connectionTester.SmartTestConnection(ixnoriaDbData.AsConnectionStringData(), true));
            logResult(testConfigResult.IsSuccessful);
            
            // One failed test fails the whole call, and the cache is not touched.
            if(
                !testMelnotorResult.IsSuccessful
                || !testResultSkany.IsSuccessful
                || !testResultSzablony.IsSuccessful
                || !testConfigResult.IsSuccessful
            )
            {
                // Errors are joined in the order main, Skany, Szablony, Ixnoria, and a null Errors
                // array counts as empty.
                return FunctionResult<IOverlordConfiguration>
                    .Failure(new AggregateException(
                        (testMelnotorResult.Errors ?? Array.Empty<Common.DBConnection.Exceptions.ConnectingFailedException>())
                        .Concat(testResultSkany.Errors ?? Array.Empty<Common.DBConnection.Exceptions.ConnectingFailedException>())
                        .Concat(testResultSzablony.Errors ?? Array.Empty<Common.DBConnection.Exceptions.ConnectingFailedException>())
                        .Concat(testConfigResult.Errors ?? Array.Empty<Common.DBConnection.Exceptions.ConnectingFailedException>())), "Nie udało się połączyć z bazami danych.");
            }

            // Each database gets IsPostgres from its own test's provider; when the system is not
            // KomornikSQL, Skany and Szablony carry the main test's provider.
            mainDbData.AsConnectionStringData().IsPostgres
                = testMelnotorResult.DBProvider == EDBProvider.PostgreSQL;

            skanyDbData.AsConnectionStringData().IsPostgres
                = testResultSkany.DBProvider == EDBProvider.PostgreSQL;

            szablonyDbData.AsConnectionStringData().IsPostgres
                = testResultSzablony.DBProvider == EDBProvider.PostgreSQL;
            
            ixnoriaDbData.AsConnectionStringData().IsPostgres
                = testConfigResult.DBProvider == EDBProvider.PostgreSQL;
            
            // Both values come only from the main database test.
            var providerType = ConvertEdbProvider(testMelnotorResult.DBProvider);
            var thirdPartyType = ConvertHandledSystemType(testMelnotorResult.ThirdPartyApp);

            // For example, a null ThirdPartyApp converts to FailedToSpecify, and the call fails
            // with a message naming both values.
            if(
                !providerType.IsSpecified()
                || !thirdPartyType.IsSpecified()
            )
            {
                // The failure message includes the two
                // resolved values.
                return FunctionResult<IOverlordConfiguration>
                    .Failure($"{nameof(providerType)} - {providerType}, {nameof(thirdPartyType)} - {thirdPartyType}");
            }

            var connectionStringProviderFactory
                = _connectionStringProviderFactories
                    .FirstOrDefault(x => x.HandledSystemType == thirdPartyType);

            if(connectionStringProviderFactory == null)
            {
                return FunctionResult<IOverlordConfiguration>.Failure($"{nameof(_connectionStringProviderFactories)} - nie znaleziona wartości {thirdPartyType}");
            }

            // The factory receives all four data objects with their IsPostgres flags already set.
            var connectionStringProvider
                = await connectionStringProviderFactory.CreateConnectionStringProviderAsync(
                    mainDbData,
                    skanyDbData,
                    szablonyDbData,
                    ixnoriaDbData);

            // The database version is taken from the main database test only.
            var config = new OverlordConfiguration
                (
                    thirdPartyType,
                    testMelnotorResult.DatabaseVersion,
                    connectionStringProvider
                );
            
            _previousMainDbData = mainDbData;
            _previousSkanyDbData = skanyDbData;
            _previousSzablonyDbData = szablonyDbData;
            _previousIxnoriaDbData = ixnoriaDbData;
            _previousConfig = config;
            
            // Raised only when a configuration is newly built, never on a cache hit, and it runs
            // while the semaphore handle is still held.
            ConfigurationChanged?.Invoke(config);
            
            return FunctionResult<IOverlordConfiguration>.Success(config);
        }

        /// <summary>
        /// Only SQLServer and PostgreSQL map to a provider type; any other value becomes
        /// FailedToSpecify and fails the call above.
        /// </summary>
        private static EDbProviderType ConvertEdbProvider(EDBProvider providerType)
        {
            return providerType switch
            {
                EDBProvider.SQLServer => EDbProviderType.MsSqlServer,
                EDBProvider.PostgreSQL => EDbProviderType.PostgreSQL,
                _ => EDbProviderType.FailedToSpecify
            };
        }

        /// <summary>
        /// Only KancelariaKomornika and KomornikSQL map to a system type; null or any other value
        /// becomes FailedToSpecify.
        /// </summary>
        private static EHandledSystemType ConvertHandledSystemType(EMelnotor? type)
        {
            return type switch
            {
                EMelnotor.KancelariaKomornika => EHandledSystemType.KK,
                EMelnotor.KomornikSQL => EHandledSystemType.KSQL,
                _ => EHandledSystemType.FailedToSpecify
            };
        }
    }
}
