/*
 * Tests two database connections, the Ixnoria database and a third-party database, and keeps each
 * outcome in its own ConnectionData. CheckConnection refreshes both. Each one is also refreshed on
 * its own when its source signals a change: the Ixnoria data follows the database configuration's
 * change event, and the third-party data follows updates to the third-party shared setting only.
 * Any exception during a refresh is logged, not rethrown, and that ConnectionData is left as it
 * was.
 */
using Ixnoria.Common.Configuration;
using Ixnoria.Common.DBConnection;
using Ixnoria.Common.Log;
using Ixnoria.Common.Shared.Abstractions.Enums;
using Ixnoria.Common.Shared.DataContainers;
using Ixnoria.Launcher.Core.Configuration;
using Ixnoria.Launcher.Core.SharedSetting;

namespace Ixnoria.Launcher.Core
{
    /// <summary>
    /// Classed that is resposible for checking the connections - Ixnoria and third party connection
    /// </summary>
    public class ConnectionChecker : ILoggable, IConnectionChecker
    {
        #region Properties

        /// <summary>
        /// Ixnoria connection data
        /// </summary>
        public ConnectionData IxnoriaConnectionData => _ixnoriaConnectionData;

        /// <summary>
        /// Third party connection mdata
        /// </summary>
        public ConnectionData ThirdPartyConnectionData => _thirdPartyConnectionData;

        #endregion

        /// <summary>
        /// No test runs here, so both ConnectionData objects keep the state given by their
        /// name-only constructors until CheckConnection or a change event refreshes them.
        /// </summary>
        public ConnectionChecker(
            Ixnoria.Common.Configuration.Interfaces.IDbConfiguration dbConfiguration,
            ISharedSettingsHandler sharedSettingHandler
            )
        {
            _dbConfiguration = dbConfiguration;
            _sharedSettingHandler = sharedSettingHandler;

            _ixnoriaConnectionData = new ConnectionData(BaseText.IxnoriaConnectionName);
            _thirdPartyConnectionData = new ConnectionData(BaseText.ThirdPartyDatabaseConnectionName);

            // Event handlers run synchronously on the thread that raises the event, so a
            // configuration change blocks its raiser until the connection test returns.
            _dbConfiguration.DatabaseConfigurationChanged += DbConfiguration_DatabaseConfigurationChanged;
            _sharedSettingHandler.SettingUpdated += SharedSettingHandler_SettingUpdated;
        }

        private void DbConfiguration_DatabaseConfigurationChanged()
        {
            RefreshIxnoriaConnectionData();
        }

        private void SharedSettingHandler_SettingUpdated(
            SharedSettingEnum setting, 
            ConfigurationResult lastTestResult
            )
        {
            // An update to any other shared setting does not start a test, and the passed test
            // result is ignored.
            if (setting != SharedSettingEnum.ThirdPartyDatabase)
            {
                return;
            }

            RefreshThirdPartyConnectionData();
        }

        #region Public methods

        /// <summary>
        /// Method that is checking the connection to the databases, sets the IsSuccessful property
        /// based on its results
        /// </summary>
        public void CheckConnection()
        {
            RefreshIxnoriaConnectionData();
            RefreshThirdPartyConnectionData();
        }

        #endregion

        #region Private methods

        private void RefreshIxnoriaConnectionData()
        {
            try
            {
                ConnectionTesterResult result = ConnectionTester.DefaultNoLog.SimpleTestConnection(
                    _dbConfiguration.DatabaseConfiguration, false
                    );

                bool isSuccessful = result.IsSuccessful;

                IxnoriaConnectionData.Refresh(_dbConfiguration.DatabaseConfiguration, isSuccessful);
            }
            catch (Exception ex)
            {
                // The error is logged under CheckConnection's name even when the refresh came from
                // the change event, and the previous Ixnoria data stays in place.
                this.LogError(nameof(CheckConnection), ex);
            }
        }

        private void RefreshThirdPartyConnectionData()
        {
            try
            {
                // The `as` cast gives null both when the setting has no value and when its value
                // is not a DatabaseConfiguration, and both cases take the else branch.
                DatabaseConfiguration? tpDbConfig = _sharedSettingHandler
                    .GetSharedSettingValue(SharedSettingEnum.ThirdPartyDatabase)
                    as DatabaseConfiguration;

                if (tpDbConfig != null)
                {
                    ConnectionTesterResult result = ConnectionTester.DefaultNoLog.SimpleTestConnection(
                        tpDbConfig, false
                        );

                    bool isSuccessful = result.IsSuccessful;

                    ThirdPartyConnectionData.Refresh(tpDbConfig, isSuccessful);
                }
                else
                {
                    // Without a usable configuration, the third-party data is cleared to null and
                    // marked unsuccessful, with no test attempted.
                    ThirdPartyConnectionData.Refresh(null, false);
                }
            }
            catch (Exception ex)
            {
                this.LogError(nameof(CheckConnection), ex);
            }
        }

        #endregion

        #region Fields

        private readonly ConnectionData _ixnoriaConnectionData;
        private readonly ConnectionData _thirdPartyConnectionData;
        private readonly Ixnoria.Common.Configuration.Interfaces.IDbConfiguration _dbConfiguration;
        private readonly ISharedSettingsHandler _sharedSettingHandler;
        #endregion
    }
}
